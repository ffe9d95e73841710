/*
 * Holds an LCD font as a 16×16 table of 5×8-dot glyphs, with a name, a comment and an embedded PDF
 * datasheet, and stores it in its own binary file. SaveToFile writes the signature, the two
 * strings, each glyph's dots, flags, symbol and duplicate address, then the PDF length and bytes.
 * ReadFromFile reads the same sequence into fresh objects and assigns them to the font only after
 * everything has been read.
 */
using System;
using System.Drawing;
using System.IO;

namespace LCDFontMaker
{
    // знак ЖКИ: 5х8 точек и его настройки
    public class LcdChar
    {
        /// <summary>
        /// The reader always reads exactly 5×8 dots per glyph, so a Dots array of another size
        /// makes any saved file unreadable.
        /// </summary>
        public bool[,] Dots { get; set; } = new bool[5, 8];
        public bool User { get; set; }
        public char Symbol { get; set; }         // '\0' - нет сопоставления клавиатуре
        /// <summary>
        /// Point(int) splits its argument into low and high 16-bit halves, so -1 gives X = -1 and Y
        /// = -1.
        /// </summary>
        public Point DubAddr { get; set; } = new Point(-1); // X == -1 - нет дублирования
    }

    // таблица 16х16 знаков, индекс [столбец, строка]
    public class LcdFont
    {
        const string Signature = "LCDFontMaker font 1";

        public LcdChar[,] Chars { get; private set; } = NewChars();
        public string FontName { get; set; } = "";
        public string Comment { get; set; } = "";
        public MemoryStream PdfDatasheet { get; set; } = new MemoryStream();

        static LcdChar[,] NewChars()
        {
            LcdChar[,] chars = new LcdChar[16, 16];
            for (int x = 0; x < 16; x++)
                for (int y = 0; y < 16; y++) chars[x, y] = new LcdChar();
            return chars;
        }

        public void SaveToFile(string path)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Signature);
                w.Write(FontName);
                w.Write(Comment);
                // foreach over a 2D array varies the last index fastest, giving [0,0], [0,1] …
                // [0,15], [1,0]. This matches the order in which ReadFromFile fills both the table
                // and each glyph's dots.
                foreach (LcdChar c in Chars)
                {
                    foreach (bool dot in c.Dots) w.Write(dot);
                    w.Write(c.User);
                    // Stored as one 16-bit code unit, so any UTF-16 char, '\0' included, survives
                    // the round trip.
                    w.Write((ushort)c.Symbol);
                    w.Write(c.DubAddr.X);
                    w.Write(c.DubAddr.Y);
                }
                byte[] pdf = PdfDatasheet.ToArray();
                w.Write(pdf.Length);
                w.Write(pdf);
            }
        }

        // false - файл не открылся или это не файл шрифта; шрифт тогда не меняется
        public bool ReadFromFile(string path)
        {
            try
            {
                using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
                {
                    if (r.ReadString() != Signature) return false;
                    string name = r.ReadString();
                    string comment = r.ReadString();
                    LcdChar[,] chars = NewChars();
                    foreach (LcdChar c in chars)
                    {
                        for (int x = 0; x < 5; x++)
                            for (int y = 0; y < 8; y++) c.Dots[x, y] = r.ReadBoolean();
                        c.User = r.ReadBoolean();
                        c.Symbol = (char)r.ReadUInt16();
                        c.DubAddr = new Point(r.ReadInt32(), r.ReadInt32());
                    }
                    // ReadBytes returns fewer bytes at the end of the stream instead of throwing,
                    // so a truncated datasheet is caught by the check below. A negative length
                    // throws and lands in the catch.
                    int length = r.ReadInt32();
                    byte[] pdf = r.ReadBytes(length);
                    if (pdf.Length != length) return false;
                    FontName = name;
                    Comment = comment;
                    Chars = chars;
                    PdfDatasheet = new MemoryStream(pdf);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
