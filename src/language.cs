/*
 * Loads and saves the program's interface text as XML files in a "language" folder beside the
 * executable. LanguageFontMaker holds one string per interface label, with Russian text set by its
 * constructor. GetList reads every XML file there to collect the language names and note the one
 * flagged as default. Read returns the first file whose Language matches and remembers its path in
 * FileName. Write serializes back to that remembered path, so it does nothing until a Read has
 * matched a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace LCDFontMaker
{
	
	/// <summary>
	/// XmlSerializer maps each public property to an XML element of the same name, and the Default
	/// flag travels with each language file.
	/// </summary>
	[Serializable]
	public class LanguageFontMaker
	{
		 public bool Default { get; set; }
		 public string Language { get; set; }
		 public string File { get; set; }
		 public string Exit { get; set; }
		 public string Lang { get; set; }
		 public string Help { get; set; }
		 public string About { get; set; }
		 public string EditFontTable { get; set; }
		 public string ImgForOCR { get; set; }
		 public string Address { get; set; }
		 public string Source { get; set; }
		 public string FromOCR { get; set; }
		 public string PrefSymbol { get; set; }
		 public string UserSymbol { get; set; }
		 public string DublAddr { get; set; }
	     public string KeybEqual { get; set; }
		 public string Save { get; set; }
		 public string Name { get; set; }
		 public string ButtonSave { get; set; }
		 public string OpenFile { get; set; }
		 public string SelectPage { get; set; }
		 public string PrefOCR { get; set; }
		 public string Scale { get; set; }
		 public string Proporc { get; set; }
	     public string Offset { get; set; }
		 public string DotDot { get; set; }
		 public string SymbSymb { get; set; }
		 public string TriggerCoor { get; set; }
		 public string SelUnusedSymb { get; set; }
		 public string Error { get; set; }
		 public string Attention { get; set; }
		 public string Message4 { get; set; }
		 public string Message6 { get; set; }
		 public string Message8 { get; set; }
		 public string Message9 { get; set; }
		public string DialogPdfImageFilter { get; set; }
        public string DialogPdfFilter { get; set; }
        public string DialogFileFilter { get; set; }
        public string DatasheetEmbedded { get; set; }



		
		/// <summary>
		/// XmlSerializer runs this constructor before it fills the elements it finds, so any
		/// element missing from a language file keeps the Russian text set here.
		/// </summary>
		public LanguageFontMaker()
		{
			Language = "Русский";
			File = "Файл";
			Exit = "Выход";
			Lang = "Language";
			Help = "Справка";
			About = "О программе";
			EditFontTable = "Правка и настройка таблицы символов";
			ImgForOCR = "Изображение для распознавания";
			Address = "адрес";
			Source = "Источник";
			FromOCR = "из распознавания";
			PrefSymbol = "Настройки символа";
			UserSymbol = "пользовательский символ";
			DublAddr = "дублирование на адрес";
			KeybEqual = "сопоставление клавиатуре";
			Save = "Сохранение";
			Name = "имя";
			ButtonSave = "сохранить";
			OpenFile = "Открыть файл";
			SelectPage = "Выбрать эту страницу";
			PrefOCR = "Настройки распознавания";
			Scale = "Масштаб";
			Proporc = "сохранять пропорции";
			Offset = "смещение";
			DotDot = "точка<->точка";
			SymbSymb = "знак<->знак";
			TriggerCoor = "порог цвета распознавания";
			SelUnusedSymb = "отметить ненужные символы";
			Error = "Ошибка!";
			Attention = "Внимание!";
			Message4 = "Введите наименование.";
			Message6 = "Сохранено.";
			Message8 = "Не удалось открыть файл.";
			Message9 = "Ошибка работы с бинарными данными.";
			// Filter strings follow the OpenFileDialog format: description and pattern alternate,
			// split by "|", and several patterns in one entry are split by ";".
			DialogPdfImageFilter = "Файлы Adobe PDF|*.pdf|Изображения|*.bmp;*.jpg;*.jpeg;*.png;*.gif|Все файлы|*.*";
			DialogPdfFilter = "Файлы Adobe PDF|*.pdf|Все файлы|*.*";
			DialogFileFilter = "Файлы шрифта LCD|*.lcd|Все файлы|*.*";
			DatasheetEmbedded = "Даташит встроен";
			

		}


	}
	
	
	public static class LanguageFunction
	{
		
		/// <summary>
		/// FileName is set only by a successful Read, and while it is empty Write returns at once.
		/// </summary>
		public static string FileName = string.Empty;
        /// <summary>
        /// If several files have Default set to true, the one read last in directory order wins.
        /// The value is never cleared, so it keeps an earlier result when no file is flagged.
        /// </summary>
        public static string Default = string.Empty;
		
		
		/// <summary>
		/// The match is an exact, case-sensitive string comparison. The method returns null when
		/// the folder is missing or no file matches, and FileName then keeps its previous value.
		/// </summary>
		public static LanguageFontMaker Read(string lng)
		{
		if(Directory.Exists(Application.StartupPath + "\\language"))
			{
			foreach(string file in Directory.GetFiles(Application.StartupPath + "\\language", "*.xml"))
				{
				try
					{
				    XmlSerializer formatter = new XmlSerializer(typeof(LanguageFontMaker));
				    TextReader text = new StreamReader(file);
				    LanguageFontMaker read;
				    // A file containing a DTD makes the reader throw, so it lands in the catch
				    // below like any other unreadable file.
				    try { read = formatter.Deserialize(XmlReader.Create(text, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) as LanguageFontMaker; }
				    finally { text.Close(); }
				    if(read.Language == lng){FileName = file; return read;}
					}
				catch
					{
					// Each unreadable file shows its own message box, and the scan then goes on to
					// the next file.
					MessageBox.Show("Cannot read file language.", "Error");
					}
				}
			}
		return null;
		}


		/// <summary>
		/// Duplicate names are kept, and files with a null or empty Language are skipped.
		/// Unreadable files are skipped without any message.
		/// </summary>
		public static List<string> GetList()
		{
		List<string> langs = new List<string>();
		if(Directory.Exists(Application.StartupPath + "\\language"))
			{
			foreach(string file in Directory.GetFiles(Application.StartupPath + "\\language", "*.xml"))
				{
				try
					{
				    XmlSerializer formatter = new XmlSerializer(typeof(LanguageFontMaker));
				    TextReader text = new StreamReader(file);
				    LanguageFontMaker read;
				    try { read = formatter.Deserialize(XmlReader.Create(text, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) as LanguageFontMaker; }
				    finally { text.Close(); }
					if(read.Language != null && read.Language != string.Empty)
						{
						langs.Add(read.Language);
						if(read.Default){Default = read.Language;}
						}
					}
				catch
					{
					}
				}
			}
		
		return langs;
		}
		
		
		public static void Write(LanguageFontMaker lng)
		{
		try
			{
			if(FileName == string.Empty){return;}
		    if(!Directory.Exists(Application.StartupPath + "\\language"))
		    	{
		    	Directory.CreateDirectory(Application.StartupPath + "\\language");
		    	}
		    XmlSerializer formatter = new XmlSerializer(typeof(LanguageFontMaker));
		    // StreamWriter replaces any existing content of the file at FileName.
		    TextWriter text = new StreamWriter(FileName);
		    formatter.Serialize(text, lng);
		    text.Close();
			}
		catch
			{
			MessageBox.Show("Cannot write file lang.", "Error");
			}
		}
		
	}
}
