/*
 * Drives a Windows Forms editor for a 16×16 table of 5×8 dot LCD characters. Glyphs come either
 * from a PDF page or an image, by sampling a pixel grid, or from a font file. The source picture
 * is opened in bt_openpdf_Click, with PDF pages rendered through bt_pageselect_Click, and is then
 * scaled into _TempImage. Every repaint of ocr_picture re-samples the grid into _ocr_font. The
 * radio buttons choose whether map_font edits _ocr_font or _file_font, and map_to_font stores
 * map_font's font back into that field after each edit. Selecting a cell in map_font feeds zoomlcd
 * and the symbol settings, and edits in zoomlcd flow back to the cell and to its duplicate
 * address.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ZoomLcdChar;
using MapLcdFont;
using PdfiumViewer;
using System.Collections.Generic;

namespace LCDFontMaker
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// PDF loaded for page selection; its pages are rendered into _OriginalImage, and it is
        /// disposed when the form closes.
        /// </summary>
        PdfDocument _lcd_document;
        /// <summary>
        /// Unscaled source picture for recognition, loaded from an image file or rendered from a
        /// PDF page; ocr_picture displays it and _TempImage is derived from it.
        /// </summary>
        Image      _OriginalImage;
        /// <summary>
        /// Copy of _OriginalImage resized to the current zoom percentages; _ocr_picture_Paint reads
        /// pixels from this bitmap, so its coordinates match those of the picture on screen.
        /// </summary>
        Bitmap     _TempImage;
        /// <summary>
        /// Top-left corner of the sampling grid in picture coordinates, set by a click in
        /// cross-cursor mode; while either coordinate is 1 or less, nothing is sampled or drawn.
        /// </summary>
        Point      _dot;

        /// <summary>
        /// Suffix shown after the duplicate-address caption, " ---" when the selected cell has no
        /// duplicate and its hex address otherwise; it is kept so SetLanguage can rebuild the
        /// caption in a new language.
        /// </summary>
        string dub = " ---";



        /// <summary>
        /// Fills the language menu with the names from LanguageFunction.GetList and applies the
        /// default language; with no names the menu is hidden and the captions set at design time
        /// stay.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // This local list hides the lang field inside the constructor; the field itself
            // changes only in SetLanguage.
            List<string> lang = LanguageFunction.GetList();

            if (lang.Count > 0)
            {
                // добавляем список поддерживаемых языков
                foreach (string lang_name in lang) 
                    itm_language.DropDownItems.Add(lang_name);
                // устанавливаем обработчик выбора языка
                itm_language.DropDownItemClicked += SetLanguage;
                // устанавливаем язык по умолчанию
                SetLanguage(null, null); 
            }
            else itm_language.Visible = false; // нет файлов языка - скрываем меню
        }

        /// <summary>
        /// Releases the PDF document and both images; any of them may still be null if no source
        /// was opened.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // выгружаем ресурсы
            _lcd_document?.Dispose();
            _OriginalImage?.Dispose();
            _TempImage?.Dispose();
        }
        #region основные обработчики событий
        /// <summary>
        /// Applies a language: a null argument, as from the constructor, uses
        /// LanguageFunction.Default, otherwise the clicked item's text. The current settings are
        /// written out before the new file is read. They are written again after reading with
        /// Default true. With an empty name no file is read, and the captions are refreshed from
        /// the lang object already held.
        /// </summary>
        private void SetLanguage(object sender, ToolStripItemClickedEventArgs e)
        {
            string lang_file_name = (e == null) ? LanguageFunction.Default : e.ClickedItem.Text; // язык по умолчанию или выбираемый
            if (lang_file_name != string.Empty)
            {
                lang.Default = false;         // запись не считывалась из файла - нужно переписать
                LanguageFunction.Write(lang); // переписываем файл - в нем могут быть внесены изменения
                lang = LanguageFunction.Read(lang_file_name); // считываем язык
                lang.Default = true;          // запись считана из файла
                LanguageFunction.Write(lang); // переписываем файл для восстановления настроек по умолчанию при его повреждении
            }
            // отмечаем в меню выбранный язык
            foreach (ToolStripMenuItem item in itm_language.DropDownItems)
                item.Checked = (item.Text == lang_file_name);

            // обновление языка в элеиентах управления
            zoomlcd.SetLanguage(new ZoomLcdChar.LanguageZoomLcdChar { Address = lang.Address });
            // обновление основного меню
            itm_file.Text = lang.File;
            itm_close.Text = lang.Exit;
            itm_language.Text = lang.Lang;
            itm_help.Text = lang.Help;
            itm_about.Text = lang.About;
            // обновление интерфейса TabControl
            tbp_main.Text = lang.EditFontTable;
            tbp_image.Text = lang.ImgForOCR;
            gb_source.Text = lang.Source;
            rb_ocr.Text = lang.FromOCR;
            gb_prefsymbol.Text = lang.PrefSymbol;
            cb_user.Text = lang.UserSymbol;
            // The stored suffix keeps the selected cell's duplicate address in the caption after a
            // language switch.
            cb_dub.Text = lang.DublAddr + dub;
            lb_symbol.Text = lang.KeybEqual;
            gb_save.Text = lang.Save;
            lb_name.Text = lang.Name;
            bt_savetofile.Text = lang.ButtonSave;
            bt_openpdf.Text = lang.OpenFile;
            bt_pageselect.Text = lang.SelectPage;
            // обновление Panel
            gb_ocrpropery.Text = lang.PrefOCR;
            lb_mashtab.Text = lang.Scale;
            cb_proporc.Text = lang.Proporc;
            lb_sdvig.Text = lang.Offset;
            lb_doddot.Text = lang.DotDot;
            lb_symsym.Text = lang.SymbSymb;
            lb_colortrigger.Text = lang.TriggerCoor;
            cb_notused.Text = lang.SelUnusedSymb;
        }

        /// <summary>
        /// Chooses the action by the item's Name; this handler is also attached to itm_file and
        /// itm_language, whose names fall to the default branch and do nothing.
        /// </summary>
        private void menu_ItemClicked(object sender, EventArgs e)
        {
        switch (((ToolStripMenuItem)sender).Name)
             {
                case "itm_close":
                    Application.Exit();
                    break;
                case "itm_about":
                    // The about box is modal and is disposed by the using block once it closes.
                    using (AboutBox form = new AboutBox()) form.ShowDialog();
                    break;
                case "itm_content": 
                    break;
                default: 
                    break;
            }
        }
        #endregion

        #region обработчики событий источника распознавания
        /// <summary>
        /// Opens a file for recognition and treats it as PDF when the extension is .pdf or the
        /// first four bytes, read as a little-endian uint, equal the fixed value. A PDF goes to the
        /// PDF tab for a page to be chosen, while an image becomes _OriginalImage at once and the
        /// image tab is shown. On success the source switches to recognition and the path is shown;
        /// a failed load shows Message8 and leaves the path label empty.
        /// </summary>
        private void bt_openpdf_Click(object sender, EventArgs e)
        {
            ofDlg.Filter = lang.DialogPdfImageFilter;
            if (ofDlg.ShowDialog()!= DialogResult.OK) return;

            lb_fileocr.Text = ""; // очищаем путь к фаилу распознавания
            // определяем файл рисунок или документ
            FileStream rdr = new FileStream(ofDlg.FileName, FileMode.Open, FileAccess.Read);
            var f = new BinaryReader(rdr);
            // Files shorter than four bytes give 0, which never equals the compared value, so they
            // are judged by extension alone.
            uint b = (rdr.Length < 4) ? 0 : f.ReadUInt32(); // короче 4 байт - не PDF
            rdr.Close();
            f.Close();
            // ToLower lets ".PDF" and other case variants match as well.
            if (Path.GetExtension(ofDlg.FileName).ToLower() == ".pdf" || b == 0x46445025)
            {
                // Открывем PDF-файл
                try
                {
                    _lcd_document = PdfDocument.Load(this, ofDlg.FileName);
                    // The viewer's previous document is disposed before the new one replaces it.
                    pdf_render.Document?.Dispose(); // прежний документ больше не нужен
                    pdf_render.Load(_lcd_document);
                    pdf_render.ZoomMode = PdfViewerZoomMode.FitWidth;
                    tabControl.SelectTab(tbp_pdf);
                }
                catch
                {
                    MessageBox.Show(lang.Message8, lang.Error);
                    return;
                }
            }
            else
            {
                // Открывам изображение для распознавания
                try { _OriginalImage = Image.FromFile(ofDlg.FileName); }
                catch { MessageBox.Show(lang.Message8, lang.Error); return; }
                if (_OriginalImage == null) return;
                ocr_picture_load();
                tabControl.SelectTab(tbp_image);
            }
            // CheckedChanged fires only on a real change, and rb_Select then points map_font at
            // _ocr_font; if rb_ocr was already checked, map_font keeps its font.
            rb_ocr.Checked = true; // переходим на распознавание
            lb_fileocr.Text = ofDlg.FileName;
        }

        /// <summary>
        /// The page button appears on the PDF tab only while the viewer holds a document.
        /// </summary>
        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tbp_pdf) bt_pageselect.Visible = (pdf_render.Document != null);

        }

        /// <summary>
        /// Renders the viewer's current page at 2100×2970 pixels and 100 dpi each way, not for
        /// printing; with no PDF loaded the result is null and nothing changes.
        /// </summary>
        private void bt_pageselect_Click(object sender, EventArgs e)
        {
            // вывод выбранной страницы на чтение
            _OriginalImage = _lcd_document?.Render(pdf_render.Page, 2100, 2970, 100, 100, false); // такие размеры - чтобы был не меньше A4, максимальная точность
            if (_OriginalImage == null) return;
            ocr_picture_load();
            tabControl.SelectTab(tbp_image);
        }
        
        // вывод на форму рисунка для настройки параметров сканирования
        private void ocr_picture_load()
        {
            // блокируем ненужные в данный момент элементы управления - кроме кнопок и main.Picture
            gb_ocrpropery.Enabled = false;
            // ocr_picture.Image is the previous _OriginalImage, so this releases the old source
            // before the new field value is shown.
            ocr_picture.Image?.Dispose(); // прежний рисунок больше не нужен
            ocr_picture.Image = _OriginalImage;
            // Called directly to size the picture and rebuild _TempImage for the new image at the
            // current zoom.
            nud_zoomx_ValueChanged(null, null);
            // разблокируем элементы управления
            gb_ocrpropery.Enabled = true;
        }

        /// <summary>
        /// While proportions are kept, the Y zoom is disabled and follows X in
        /// nud_zoomx_ValueChanged.
        /// </summary>
        private void cb_proporc_CheckedChanged(object sender, EventArgs e)
        {
            nud_zoomy.Enabled = label3.Enabled = !cb_proporc.Checked;
        }

        /// <summary>
        /// Handles both zoom boxes: sizes ocr_picture to the source scaled by the percentages and
        /// rebuilds _TempImage at the same size, so sample positions equal picture positions; for
        /// example, 2100 pixels at 50 gives 1050. _OriginalImage must already be set.
        /// </summary>
        private void nud_zoomx_ValueChanged(object sender, EventArgs e)
        {
            // Changing nud_zoomy raises this handler once more through its ValueChanged; the
            // nested call computes the same sizes.
            if (cb_proporc.Checked) nud_zoomy.Value = nud_zoomx.Value;
            ocr_picture.Width = (int)((decimal)_OriginalImage.Width / 100 * nud_zoomx.Value);
            ocr_picture.Height = (int)((decimal)_OriginalImage.Height / 100 * nud_zoomy.Value);
            // The previous scaled bitmap is disposed before it is replaced.
            _TempImage?.Dispose();
            _TempImage = new Bitmap(_OriginalImage, (int)((decimal)_OriginalImage.Width / 100 * nud_zoomx.Value), (int)((decimal)_OriginalImage.Height / 100 * nud_zoomy.Value));
            ocr_picture.Invalidate(); 
        }

        // перерисовывает точки считывания
        private void _ocr_picture_Paint(object sender, PaintEventArgs e)
        {
            // отрисовывает только если уже щелкнули сеткой
            if (_dot.X <= 1 || _dot.Y <= 1) return;

            // вычисляет смещения отдельных знаков 
            for (int z = 0; z < 16; z++) // для каждого символа
            {
                // Column z starts at z × (5 × pitch + dotcharx / 6), where the pitch is dotstepx +
                // 3 pixels; with step 1 and dotcharx 12 the pitch is 4, and column 3 starts at
                // round(3 × (20 + 2)) = 66.
                int offsetx = (int)Math.Round(z * (5 * (dotstepx.Value + 3) + dotcharx.Value / 6.0M)); // смещение координаты х знака
                for (int p = 0; p < 16; p++) // аналогично для у
                {
                    // Rows follow the same rule with 8 dots per character and dotchary.
                    int offsety = (int)Math.Round(p * (8 * (dotstepy.Value + 3) + dotchary.Value / 6.0M));

                    for (int x = 0; x < 5; x++) // обрабатывает 5х8 точек
                    {
                        for (int y = 0; y < 8; y++)
                        {
                            // Adds the grid origin, the offset box and x whole pitches; with
                            // origin 100, offset 0, column 3 as above and x = 2, this gives 100 +
                            // 66 + 8 = 174.
                            int dotx = (int)((offsetx + _dot.X) + dotdx.Value + x * (dotstepx.Value + 3));
                            int doty = (int)((offsety + _dot.Y) + dotdy.Value + y * (dotstepy.Value + 3));

                            // Dots whose 4×4 box would cross the bitmap edge are skipped and keep
                            // their earlier value; the pixel read two pixels in is the centre of
                            // that box.
                            if (dotx < _TempImage.Width - 4 && doty < _TempImage.Height - 4 && dotx >= 0 && doty >= 0)
                            {
                                // не меняем точки пользовательского символа
                                Color c = _TempImage.GetPixel(dotx + 2, doty + 2);
                                // A dot is lit only when the character is not marked User and R, G
                                // and B are each below the threshold; this runs on every repaint,
                                // so _ocr_font always reflects the current grid settings.
                                _ocr_font.Chars[z, p].Dots[x, y] = !_ocr_font.Chars[z, p].User && (c.R < nud_colortrigger.Value && c.G < nud_colortrigger.Value && c.B < nud_colortrigger.Value);

                                // Blue marks User characters, yellow-green marks lit dots and red
                                // marks unlit ones.
                                e.Graphics.DrawRectangle(_ocr_font.Chars[z, p].User ? Pens.Blue : _ocr_font.Chars[z, p].Dots[x, y] ? Pens.YellowGreen : Pens.Red, dotx, doty, 3, 3); // рисуем что считали
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The hand cursor makes clicks on the picture toggle characters in
        /// _ocr_picture_MouseClick.
        /// </summary>
        private void cb_notused_CheckedChanged(object sender, EventArgs e)
        {
            ocr_picture.Cursor = cb_notused.Checked ? Cursors.Hand : Cursors.Default;
            ocr_picture.Invalidate();
        }
        
        // кнопка установки верхнего левого угла сетки
        private void bt_startgrid_Click(object sender, EventArgs e)
        {
            // Marking mode is left first, so the cross cursor alone decides what the next click
            // does.
            cb_notused.Checked = false;
            ocr_picture.Cursor = Cursors.Cross;
            ocr_picture.Invalidate();
        }

        // щелчок мышью на рисунке для получения координат ТВ и подгонки - только при установки угла или срабатывании  cb.notused
        private void _ocr_picture_MouseClick(object sender, MouseEventArgs e) 
        {
            
            // запоминается координта верхнего левого угла сетки
            if (ocr_picture.Cursor == Cursors.Cross)
            { 
                // The click becomes the grid origin, the offsets reset to zero and the cursor
                // returns to default, so only one click is taken.
                _dot.X = e.X;
                _dot.Y = e.Y;
                dotdx.Value = dotdy.Value = 0;
                ocr_picture.Cursor = Cursors.Default; // а вот тут мы закончили задавать координаты
                ocr_picture.Invalidate();
                return;
            }

            // удаление ненужного посимвольного распознавания. Размеры знаков - зеркальный расчёт с Paint
            if (ocr_picture.Cursor == Cursors.Hand)
            {
                // Finds the clicked cell with the same spacing as the paint, each band widened by
                // 16 pixels before its start, and the first match wins; with pitch 4 and dotcharx
                // 12, a click 70 pixels right of the origin falls in column 3's band of 50 to 86.
                decimal xstep = 5 * (dotstepx.Value + 3);
                decimal ystep = 8 * (dotstepy.Value + 3);
                int charx = -1; 
                int chary = -1;

                for (int z = 0; z < 16; z++)
                    if (e.X - _dot.X >= (int)Math.Round(z * (xstep + dotcharx.Value / 6.0M)) - 16 && e.X - _dot.X <= (int)Math.Round(z * (xstep + dotcharx.Value / 6.0M)) + xstep)
                    { charx = z; break; }
                for (int p = 0; p < 16; p++)
                    if (e.Y - _dot.Y >= (int)Math.Round(p * (ystep + dotchary.Value / 6.0M)) - 16 && e.Y - _dot.Y <= (int)Math.Round(p * (ystep + dotchary.Value / 6.0M)) + ystep)
                    { chary= p; break; }
                // A click outside every band leaves -1 and changes nothing.
                if (charx < 0 || chary < 0 || charx > 15 || chary > 15) return;
                // Toggling User makes the next paint clear that character and draw it in blue.
                _ocr_font.Chars[charx, chary].User = !_ocr_font.Chars[charx, chary].User;
                ocr_picture.Invalidate();
            }
        }

        /// <summary>
        /// Grid and threshold boxes only trigger a repaint, and the paint handler re-samples with
        /// the new values.
        /// </summary>
        private void dot_ValueChanged(object sender, EventArgs e)
        {
            ocr_picture.Invalidate();
        }
        /// <summary>
        /// Toggles the User mark on the 16 characters with first index 0, which is the leftmost
        /// column of the grid drawn in _ocr_picture_Paint.
        /// </summary>
        private void bt_notusedcol_Click(object sender, EventArgs e)
        {
            for (int nx = 0; nx < 16; nx++) _ocr_font.Chars[0, nx].User = !_ocr_font.Chars[0, nx].User;
            ocr_picture.Invalidate();
        }
        #endregion обработчики событий источника распознавания

        #region обработчики событий главной формы
 
        /// <summary>
        /// Points map_font at the active source's font and refreshes zoomlcd and the symbol
        /// settings from the selected character. Radio events act only for the button that became
        /// checked, so the unchecking event returns early. Passing tabControl as the sender
        /// refreshes from whichever button is checked.
        /// </summary>
        private void rb_Select(object sender, EventArgs e)
        {
            if (rb_ocr.Checked && sender == rb_ocr) map_font.LcdFont = _ocr_font;
            else if (rb_file.Checked && sender == rb_file) map_font.LcdFont = _file_font;
            else if (sender == tabControl) if (rb_ocr.Checked) map_font.LcdFont = _ocr_font; else map_font.LcdFont = _file_font; 
            else return;
            // обновляем данные о выбранном знаке
            zoomlcd.SetDots(map_font.SelChar.Dots);
            cb_user.Checked = (map_font.SelChar.User);
            tb_symbol.Text = map_font.SelChar.Symbol.ToString();
            // cb_dub's Tag is not set here, so cb_dub_CheckedChanged ignores this change.
            cb_dub.Checked = (map_font.SelChar.DubAddr.X == -1) ? false : true;
        }

        /// <summary>
        /// Reads a font file into _file_font; on success it shows the path, whether a datasheet is
        /// embedded, the name and the comment, then selects the file source. On failure _file_font
        /// is replaced with an empty font.
        /// </summary>
        private void bt_openfile_Click(object sender, EventArgs e)
        {
            ofDlg.Filter = lang.DialogFileFilter;
            if (ofDlg.ShowDialog() != DialogResult.OK) return;
            // открываем файл
            if (_file_font.ReadFromFile(ofDlg.FileName))
            {
                lb_file.Text = ofDlg.FileName;
                lb_datasheet.Text = (_file_font.PdfDatasheet.Length > 0) ? lang.DatasheetEmbedded : "";
                tb_name.Text = _file_font.FontName;
                tb_comment.Text = _file_font.Comment;
                rb_file.Checked = true;
                // Passing tabControl forces the refresh even when rb_file was already checked and
                // its event did not fire.
                rb_Select(tabControl, e); // уже выбранный источник тоже обновляем
            }
            else
            {
                MessageBox.Show(lang.Message8);
                _file_font = new LcdFont(); // вычищаем
            }

  
        }

        /// <summary>
        /// Copies the zoom editor's dots into the selected cell, and also into its duplicate when
        /// it has one, then redraws the map and stores the font back.
        /// </summary>
        private void zoomlcd_ZoomLcdCharChanged(object sender, EventArgs e)
        {
            map_font.SelChar.Dots = zoomlcd.GetDots();
            if (map_font.SelChar.DubAddr.X != -1)  map_font.LcdFont.Chars[map_font.SelChar.DubAddr.X, map_font.SelChar.DubAddr.Y].Dots = zoomlcd.GetDots(); // для дублирующих адресов
            map_font.Redraw();
            map_to_font();
        }

        /// <summary>
        /// In duplicate-pick mode, when the form cursor is Cross, the clicked cell is linked both
        /// ways to the cell stored in map_font.Tag and takes its dots, symbol and User flag;
        /// clicking the stored cell itself keeps the mode. Otherwise the checkbox and zoom editor
        /// follow the clicked cell, and both paths update the symbol box and the duplicate caption.
        /// </summary>
        private void map_font_SelectedChar(object sender, SelectedCharEventArgs e)
        {
            zoomlcd.Address = e.Address;
            cb_user.Checked = e.LcdChar.User;
            if (this.Cursor == Cursors.Cross)
            {
                // Tag holds the cell that was selected when cb_dub was checked.
                Point dubAddr = (Point)map_font.Tag;
                if (dubAddr == e.Address) return; // если на себя - ничего не делаем
                this.Cursor = map_font.Cursor = Cursors.Default; // выбор окончен, для всей формы ставим стрелочку
                e.LcdChar.DubAddr = dubAddr;
                map_font.LcdFont.Chars[dubAddr.X, dubAddr.Y].DubAddr = e.Address; // ставим адрес в 2 стороны
                // копируем параметры в текущий знак
                e.LcdChar.Dots = map_font.LcdFont.Chars[dubAddr.X, dubAddr.Y].Dots;
                e.LcdChar.Symbol = map_font.LcdFont.Chars[dubAddr.X, dubAddr.Y].Symbol;
                e.LcdChar.User = map_font.LcdFont.Chars[dubAddr.X, dubAddr.Y].User;
            }
            else
            {
                bool b = (e.LcdChar.DubAddr.X == -1) ? false : true;
                // The checkbox is changed only when it differs, and without Tag, so
                // cb_dub_CheckedChanged does not act on it.
                if (b != cb_dub.Checked) cb_dub.Checked = b; // состояние чекбокса соответствует ячейке
                zoomlcd.SetDots(e.LcdChar.Dots);
            }
            tb_symbol.Text = e.LcdChar.Symbol.ToString();
            // The address is shown as hex column then row; cell (10, 3) gives " 0xA3".
            dub = (e.LcdChar.DubAddr.X == -1) ? " ---" : " 0x" + e.LcdChar.DubAddr.X.ToString("X") + e.LcdChar.DubAddr.Y.ToString("X"); // если пользователь опять зайдёт на чекбокс - текст должен соответствовать активной ячейке
            cb_dub.Text = lang.DublAddr + dub;
        }

        /// <summary>
        /// Stores map_font's current font into the field of the checked source, so edits are kept
        /// when the source is switched.
        /// </summary>
        private void map_to_font()
        {
            if (rb_ocr.Checked) _ocr_font = map_font.LcdFont; else _file_font = map_font.LcdFont;
        }
        
        /// <summary>
        /// Applies the User flag to the selected cell and to its duplicate, if any, then redraws
        /// and stores the font back.
        /// </summary>
        private void cb_user_CheckedChanged(object sender, EventArgs e)
        {
            map_font.SelChar.User = cb_user.Checked;
            Point dub = map_font.SelChar.DubAddr;
            if (dub.X > -1 && dub.Y > -1) map_font.LcdFont.Chars[dub.X, dub.Y].User = cb_user.Checked; // транслируем на дублирующую ячейку состояние - чтобы сохранить логичность при транслировании в С - код
            map_font.Redraw();
            map_to_font();
        }

        /// <summary>
        /// Marks that the next CheckedChanged comes from a mouse click; changes made in code leave
        /// Tag null.
        /// </summary>
        private void cb_dub_MouseDown(object sender, MouseEventArgs e)
        {
            cb_dub.Tag = 1;
        }

        /// <summary>
        /// Checking starts duplicate-pick mode, with cross cursors and the current cell stored in
        /// map_font.Tag until map_font_SelectedChar completes it. Unchecking clears this cell's
        /// duplicate address and every cell that points to it.
        /// </summary>
        private void cb_dub_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_dub.Tag == null) return; // не событие пользователя - обработчик не срабатывает
            cb_dub.Tag = null;
            if (cb_dub.Checked) // поиск ячейки на дублирование
            {
                this.Cursor = map_font.Cursor = Cursors.Cross;
                map_font.Tag = new Point(map_font.PosX, map_font.PosY);
            }
            else // если чекбокс отписали - нужно почистить адреса дублирования
            {
                this.Cursor = map_font.Cursor = Cursors.Default;
                // new Point(-1) gives (-1, -1), the "no duplicate" value that other handlers test
                // with X == -1.
                map_font.SelChar.DubAddr = new Point(-1);
                cb_dub.Text = lang.DublAddr + " ---";
                Point dubAddr = new Point(map_font.PosX, map_font.PosY);
                // All 16×16 cells are scanned, so the back-link from the partner cell is removed
                // as well.
                for (int y = 0; y < 16; y++)
                    for (int x = 0; x < 16; x++) if (dubAddr == map_font.LcdFont.Chars[x, y].DubAddr) map_font.LcdFont.Chars[x, y].DubAddr = new Point(-1); // если на ячейку ссылается любая другая - сбрасываем
                map_font.Redraw();
                map_to_font();
            }
        }

        /// <summary>
        /// One handler serves three buttons, chosen by Name. Clear replaces the datasheet with an
        /// empty stream, load copies a whole file into a new MemoryStream, and unload writes the
        /// stream's bytes to a chosen file. Load errors show Message8 and unload errors show
        /// Message9, and the font is stored back afterwards in every case.
        /// </summary>
        private void bt_datasheet_Click(object sender, EventArgs e)
        {
            // очистка данных datasheet
            if (((Button)sender).Name == "bt_datasheet_clear") 
            {
                map_font.LcdFont.PdfDatasheet = new MemoryStream();
                lb_datasheet.Text = "";
            }
            // загрузка datasheet
            else if (((Button)sender).Name == "bt_datasheet_load") 
            {
                ofDlg.Filter = lang.DialogPdfImageFilter;
                if (ofDlg.ShowDialog() != DialogResult.OK) return;
                FileStream rdr = null;
                try 
                { 
                    rdr = new FileStream(ofDlg.FileName, FileMode.Open, FileAccess.Read);
                    byte[] pdf = new byte[rdr.Length];
                    rdr.Read(pdf, 0, (int)rdr.Length);
                    map_font.LcdFont.PdfDatasheet?.Close();
                    map_font.LcdFont.PdfDatasheet = new MemoryStream(pdf); 
                    rdr.Close();
                    lb_datasheet.Text = ofDlg.FileName;
                }
                catch { MessageBox.Show(lang.Message8, lang.Error); }
                finally { rdr?.Close(); }
            }
            // выгрузка datasheet в файл
            else                                   
            {
                sfDlg.Filter = lang.DialogPdfFilter;
                sfDlg.DefaultExt = "pdf";
                if (sfDlg.ShowDialog() != DialogResult.OK) return;
                FileStream wrt = null;
                try
                {

                    wrt = new FileStream(sfDlg.FileName, FileMode.Create, FileAccess.Write);
                    byte[] pdf = map_font.LcdFont.PdfDatasheet.ToArray();
                    wrt.Write(pdf, 0, pdf.Length);
                    wrt.Close();
                }
                catch { MessageBox.Show(lang.Message9, lang.Error); }
                finally { wrt?.Close(); }
            }

            map_to_font();
        }

        /// <summary>
        /// The clear and unload buttons are visible only while the label names a datasheet, which
        /// happens after a load or after opening a font file with one embedded.
        /// </summary>
        private void lb_datasheet_TextChanged(object sender, EventArgs e)
        {
            bt_datasheet_clear.Visible = bt_datasheet_unload.Visible = (lb_datasheet.Text != "");
        }

        private void tb_name_TextChanged(object sender, EventArgs e)
        {
            map_font.LcdFont.FontName = tb_name.Text;
            map_to_font();
        }

        private void tb_comment_TextChanged(object sender, EventArgs e)
        {
            map_font.LcdFont.Comment = tb_comment.Text;
            map_to_font();
        }

        /// <summary>
        /// Saves the font map_font currently holds, which is the font of the checked source.
        /// </summary>
        private void bt_savetofile_Click(object sender, EventArgs e)
        {
            sfDlg.Filter = lang.DialogFileFilter;
            sfDlg.DefaultExt = "lcd";
            if (sfDlg.ShowDialog() == DialogResult.OK) map_font.LcdFont.SaveToFile(sfDlg.FileName);
        }

        private void tb_symbol_TextChanged(object sender, EventArgs e)
        {
            // An empty box stores '\0'; MaxLength 1 keeps typed input to a single character.
            map_font.SelChar.Symbol = (tb_symbol.Text.Length > 0) ? tb_symbol.Text[0] : '\0';
            map_to_font();
        }
        #endregion обработчики событий главной формы
    }
}
