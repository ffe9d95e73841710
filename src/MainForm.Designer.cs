namespace LCDFontMaker
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menu = new System.Windows.Forms.MenuStrip();
            this.itm_file = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_close = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_language = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_help = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_about = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tbp_main = new System.Windows.Forms.TabPage();
            this.gb_save = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_datasheet_unload = new System.Windows.Forms.Button();
            this.bt_datasheet_clear = new System.Windows.Forms.Button();
            this.bt_datasheet_load = new System.Windows.Forms.Button();
            this.lb_datasheet = new System.Windows.Forms.Label();
            this.tb_comment = new System.Windows.Forms.TextBox();
            this.bt_savetofile = new System.Windows.Forms.Button();
            this.lb_name = new System.Windows.Forms.Label();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.gb_prefsymbol = new System.Windows.Forms.GroupBox();
            this.cb_user = new System.Windows.Forms.CheckBox();
            this.cb_dub = new System.Windows.Forms.CheckBox();
            this.lb_symbol = new System.Windows.Forms.Label();
            this.tb_symbol = new System.Windows.Forms.TextBox();
            this.gb_source = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_fileocr = new System.Windows.Forms.Label();
            this.lb_file = new System.Windows.Forms.Label();
            this.bt_openfile = new System.Windows.Forms.Button();
            this.rb_file = new System.Windows.Forms.RadioButton();
            this.bt_openpdf = new System.Windows.Forms.Button();
            this.rb_ocr = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.zoomlcd = new ZoomLcdChar.zoomLcdChar();
            this.tbp_pdf = new System.Windows.Forms.TabPage();
            this.pdf_render = new PdfiumViewer.PdfRenderer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bt_pageselect = new System.Windows.Forms.Button();
            this.tbp_image = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ocr_picture = new System.Windows.Forms.PictureBox();
            this.gb_ocrpropery = new System.Windows.Forms.GroupBox();
            this.bt_notusedcol = new System.Windows.Forms.Button();
            this.nud_zoomy = new System.Windows.Forms.NumericUpDown();
            this.cb_notused = new System.Windows.Forms.CheckBox();
            this.nud_zoomx = new System.Windows.Forms.NumericUpDown();
            this.lb_colortrigger = new System.Windows.Forms.Label();
            this.nud_colortrigger = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_startgrid = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_proporc = new System.Windows.Forms.CheckBox();
            this.lb_mashtab = new System.Windows.Forms.Label();
            this.lb_symsym = new System.Windows.Forms.Label();
            this.dotchary = new System.Windows.Forms.NumericUpDown();
            this.dotcharx = new System.Windows.Forms.NumericUpDown();
            this.lb_doddot = new System.Windows.Forms.Label();
            this.lb_sdvig = new System.Windows.Forms.Label();
            this.dotstepy = new System.Windows.Forms.NumericUpDown();
            this.dotstepx = new System.Windows.Forms.NumericUpDown();
            this.dotdy = new System.Windows.Forms.NumericUpDown();
            this.dotdx = new System.Windows.Forms.NumericUpDown();
            this.lb_X = new System.Windows.Forms.Label();
            this.lb_Y = new System.Windows.Forms.Label();
            this.ofDlg = new System.Windows.Forms.OpenFileDialog();
            this.sfDlg = new System.Windows.Forms.SaveFileDialog();
            this.map_font = new MapLcdFont.MapLcdFont();
            this.menu.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tbp_main.SuspendLayout();
            this.gb_save.SuspendLayout();
            this.gb_prefsymbol.SuspendLayout();
            this.gb_source.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbp_pdf.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbp_image.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ocr_picture)).BeginInit();
            this.gb_ocrpropery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_zoomy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_zoomx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_colortrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotchary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotcharx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotstepy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotstepx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotdy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotdx)).BeginInit();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itm_file,
            this.itm_language,
            this.itm_help});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(884, 24);
            this.menu.TabIndex = 3;
            // 
            // itm_file
            // 
            this.itm_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itm_close});
            this.itm_file.Name = "itm_file";
            this.itm_file.Size = new System.Drawing.Size(48, 20);
            this.itm_file.Text = "Файл";
            this.itm_file.Click += new System.EventHandler(menu_ItemClicked);
            // 
            // itm_close
            // 
            this.itm_close.Name = "itm_close";
            this.itm_close.Size = new System.Drawing.Size(108, 22);
            this.itm_close.Text = "Выход";
            this.itm_close.Click += new System.EventHandler(menu_ItemClicked);
            // 
            // itm_language
            // 
            this.itm_language.Name = "itm_language";
            this.itm_language.Size = new System.Drawing.Size(71, 20);
            this.itm_language.Text = "Language";
            this.itm_language.Click += new System.EventHandler(menu_ItemClicked);
            // 
            // itm_help
            // 
            this.itm_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itm_about});
            this.itm_help.Name = "itm_help";
            this.itm_help.Size = new System.Drawing.Size(65, 20);
            this.itm_help.Text = "Справка";
            // 
            // itm_about
            // 
            this.itm_about.Name = "itm_about";
            this.itm_about.Size = new System.Drawing.Size(149, 22);
            this.itm_about.Text = "О программе";
            this.itm_about.Click += new System.EventHandler(menu_ItemClicked);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tbp_main);
            this.tabControl.Controls.Add(this.tbp_pdf);
            this.tabControl.Controls.Add(this.tbp_image);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(884, 488);
            this.tabControl.TabIndex = 4;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(rb_Select);
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            // 
            // tbp_main
            // 
            this.tbp_main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_main.Controls.Add(this.gb_save);
            this.tbp_main.Controls.Add(this.gb_prefsymbol);
            this.tbp_main.Controls.Add(this.gb_source);
            this.tbp_main.Controls.Add(this.map_font);
            this.tbp_main.Controls.Add(this.panel1);
            this.tbp_main.Location = new System.Drawing.Point(4, 22);
            this.tbp_main.Name = "tbp_main";
            this.tbp_main.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_main.Size = new System.Drawing.Size(876, 462);
            this.tbp_main.TabIndex = 2;
            this.tbp_main.Text = "Правка и настройка таблицы символов";
            // 
            // gb_save
            // 
            this.gb_save.BackColor = System.Drawing.Color.Gainsboro;
            this.gb_save.Controls.Add(this.label2);
            this.gb_save.Controls.Add(this.label1);
            this.gb_save.Controls.Add(this.bt_datasheet_unload);
            this.gb_save.Controls.Add(this.bt_datasheet_clear);
            this.gb_save.Controls.Add(this.bt_datasheet_load);
            this.gb_save.Controls.Add(this.lb_datasheet);
            this.gb_save.Controls.Add(this.tb_comment);
            this.gb_save.Controls.Add(this.bt_savetofile);
            this.gb_save.Controls.Add(this.lb_name);
            this.gb_save.Controls.Add(this.tb_name);
            this.gb_save.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gb_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gb_save.Location = new System.Drawing.Point(448, 246);
            this.gb_save.Name = "gb_save";
            this.gb_save.Size = new System.Drawing.Size(425, 213);
            this.gb_save.TabIndex = 62;
            this.gb_save.TabStop = false;
            this.gb_save.Text = "Сохранение в файл";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "Комментарий";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "Datasheet";
            // 
            // bt_datasheet_unload
            // 
            this.bt_datasheet_unload.Location = new System.Drawing.Point(167, 45);
            this.bt_datasheet_unload.Name = "bt_datasheet_unload";
            this.bt_datasheet_unload.Size = new System.Drawing.Size(120, 23);
            this.bt_datasheet_unload.TabIndex = 67;
            this.bt_datasheet_unload.Text = "Выгрузить в файл";
            this.bt_datasheet_unload.UseVisualStyleBackColor = true;
            this.bt_datasheet_unload.Visible = false;
            this.bt_datasheet_unload.Click += new System.EventHandler(this.bt_datasheet_Click);
            // 
            // bt_datasheet_clear
            // 
            this.bt_datasheet_clear.Location = new System.Drawing.Point(71, 45);
            this.bt_datasheet_clear.Name = "bt_datasheet_clear";
            this.bt_datasheet_clear.Size = new System.Drawing.Size(90, 23);
            this.bt_datasheet_clear.TabIndex = 66;
            this.bt_datasheet_clear.Text = "Удалить";
            this.bt_datasheet_clear.UseVisualStyleBackColor = true;
            this.bt_datasheet_clear.Visible = false;
            this.bt_datasheet_clear.Click += new System.EventHandler(this.bt_datasheet_Click);
            // 
            // bt_datasheet_load
            // 
            this.bt_datasheet_load.Location = new System.Drawing.Point(293, 45);
            this.bt_datasheet_load.Name = "bt_datasheet_load";
            this.bt_datasheet_load.Size = new System.Drawing.Size(120, 23);
            this.bt_datasheet_load.TabIndex = 65;
            this.bt_datasheet_load.Text = "Загрузить из файла";
            this.bt_datasheet_load.UseVisualStyleBackColor = true;
            this.bt_datasheet_load.Click += new System.EventHandler(this.bt_datasheet_Click);
            // 
            // lb_datasheet
            // 
            this.lb_datasheet.AutoEllipsis = true;
            this.lb_datasheet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_datasheet.Location = new System.Drawing.Point(9, 75);
            this.lb_datasheet.Name = "lb_datasheet";
            this.lb_datasheet.Size = new System.Drawing.Size(404, 16);
            this.lb_datasheet.TabIndex = 64;
            this.lb_datasheet.TextChanged += new System.EventHandler(this.lb_datasheet_TextChanged);
            // 
            // tb_comment
            // 
            this.tb_comment.Location = new System.Drawing.Point(89, 94);
            this.tb_comment.Multiline = true;
            this.tb_comment.Name = "tb_comment";
            this.tb_comment.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_comment.Size = new System.Drawing.Size(324, 78);
            this.tb_comment.TabIndex = 59;
            this.tb_comment.TextChanged += new System.EventHandler(this.tb_comment_TextChanged);
            // 
            // bt_savetofile
            // 
            this.bt_savetofile.Location = new System.Drawing.Point(301, 178);
            this.bt_savetofile.Name = "bt_savetofile";
            this.bt_savetofile.Size = new System.Drawing.Size(112, 23);
            this.bt_savetofile.TabIndex = 58;
            this.bt_savetofile.Text = "сохранить в файл";
            this.bt_savetofile.UseVisualStyleBackColor = true;
            this.bt_savetofile.Click += new System.EventHandler(this.bt_savetofile_Click);
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(6, 22);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(125, 13);
            this.lb_name.TabIndex = 57;
            this.lb_name.Text = "Наименование шрифта";
            // 
            // tb_name
            // 
            this.tb_name.Location = new System.Drawing.Point(144, 19);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(269, 20);
            this.tb_name.TabIndex = 52;
            this.tb_name.TextChanged += new System.EventHandler(this.tb_name_TextChanged);
            // 
            // gb_prefsymbol
            // 
            this.gb_prefsymbol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gb_prefsymbol.Controls.Add(this.cb_user);
            this.gb_prefsymbol.Controls.Add(this.cb_dub);
            this.gb_prefsymbol.Controls.Add(this.lb_symbol);
            this.gb_prefsymbol.Controls.Add(this.tb_symbol);
            this.gb_prefsymbol.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_prefsymbol.Location = new System.Drawing.Point(448, 141);
            this.gb_prefsymbol.Name = "gb_prefsymbol";
            this.gb_prefsymbol.Size = new System.Drawing.Size(425, 65);
            this.gb_prefsymbol.TabIndex = 61;
            this.gb_prefsymbol.TabStop = false;
            this.gb_prefsymbol.Text = "Настройки символа";
            // 
            // cb_user
            // 
            this.cb_user.AutoSize = true;
            this.cb_user.Location = new System.Drawing.Point(9, 19);
            this.cb_user.Name = "cb_user";
            this.cb_user.Size = new System.Drawing.Size(162, 17);
            this.cb_user.TabIndex = 2;
            this.cb_user.Text = "пользовательский символ";
            this.cb_user.UseVisualStyleBackColor = true;
            this.cb_user.CheckedChanged += new System.EventHandler(this.cb_user_CheckedChanged);
            // 
            // cb_dub
            // 
            this.cb_dub.AutoSize = true;
            this.cb_dub.Location = new System.Drawing.Point(185, 19);
            this.cb_dub.Name = "cb_dub";
            this.cb_dub.Size = new System.Drawing.Size(157, 17);
            this.cb_dub.TabIndex = 53;
            this.cb_dub.Text = "дублирование на адрес ---";
            this.cb_dub.UseVisualStyleBackColor = true;
            this.cb_dub.CheckedChanged += new System.EventHandler(this.cb_dub_CheckedChanged);
            this.cb_dub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cb_dub_MouseDown);
            // 
            // lb_symbol
            // 
            this.lb_symbol.AutoSize = true;
            this.lb_symbol.Location = new System.Drawing.Point(34, 40);
            this.lb_symbol.Name = "lb_symbol";
            this.lb_symbol.Size = new System.Drawing.Size(145, 13);
            this.lb_symbol.TabIndex = 56;
            this.lb_symbol.Text = "сопоставление клавиатуре";
            // 
            // tb_symbol
            // 
            this.tb_symbol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_symbol.Location = new System.Drawing.Point(9, 37);
            this.tb_symbol.MaxLength = 1;
            this.tb_symbol.Name = "tb_symbol";
            this.tb_symbol.Size = new System.Drawing.Size(19, 20);
            this.tb_symbol.TabIndex = 55;
            this.tb_symbol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_symbol.WordWrap = false;
            this.tb_symbol.TextChanged += new System.EventHandler(this.tb_symbol_TextChanged);
            // 
            // gb_source
            // 
            this.gb_source.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gb_source.Controls.Add(this.label7);
            this.gb_source.Controls.Add(this.lb_fileocr);
            this.gb_source.Controls.Add(this.lb_file);
            this.gb_source.Controls.Add(this.bt_openfile);
            this.gb_source.Controls.Add(this.rb_file);
            this.gb_source.Controls.Add(this.bt_openpdf);
            this.gb_source.Controls.Add(this.rb_ocr);
            this.gb_source.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_source.Location = new System.Drawing.Point(448, 3);
            this.gb_source.Name = "gb_source";
            this.gb_source.Size = new System.Drawing.Size(425, 138);
            this.gb_source.TabIndex = 60;
            this.gb_source.TabStop = false;
            this.gb_source.Text = "Источник";
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Location = new System.Drawing.Point(3, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(413, 2);
            this.label7.TabIndex = 66;
            // 
            // lb_fileocr
            // 
            this.lb_fileocr.AutoEllipsis = true;
            this.lb_fileocr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lb_fileocr.Location = new System.Drawing.Point(9, 50);
            this.lb_fileocr.Name = "lb_fileocr";
            this.lb_fileocr.Size = new System.Drawing.Size(404, 16);
            this.lb_fileocr.TabIndex = 65;
            // 
            // lb_file
            // 
            this.lb_file.AutoEllipsis = true;
            this.lb_file.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lb_file.Location = new System.Drawing.Point(9, 114);
            this.lb_file.Name = "lb_file";
            this.lb_file.Size = new System.Drawing.Size(404, 16);
            this.lb_file.TabIndex = 63;
            // 
            // bt_openfile
            // 
            this.bt_openfile.Location = new System.Drawing.Point(200, 86);
            this.bt_openfile.Name = "bt_openfile";
            this.bt_openfile.Size = new System.Drawing.Size(163, 23);
            this.bt_openfile.TabIndex = 62;
            this.bt_openfile.Text = "Открыть файл шрифта";
            this.bt_openfile.UseVisualStyleBackColor = true;
            this.bt_openfile.Click += new System.EventHandler(this.bt_openfile_Click);
            // 
            // rb_file
            // 
            this.rb_file.AutoSize = true;
            this.rb_file.Location = new System.Drawing.Point(6, 89);
            this.rb_file.Name = "rb_file";
            this.rb_file.Size = new System.Drawing.Size(72, 17);
            this.rb_file.TabIndex = 61;
            this.rb_file.Text = "из файла";
            this.rb_file.UseVisualStyleBackColor = true;
            this.rb_file.CheckedChanged += new System.EventHandler(rb_Select);
            // 
            // bt_openpdf
            // 
            this.bt_openpdf.Location = new System.Drawing.Point(200, 19);
            this.bt_openpdf.Name = "bt_openpdf";
            this.bt_openpdf.Size = new System.Drawing.Size(213, 23);
            this.bt_openpdf.TabIndex = 60;
            this.bt_openpdf.Text = "Открыть файл для распознавания";
            this.bt_openpdf.UseVisualStyleBackColor = true;
            this.bt_openpdf.Click += new System.EventHandler(this.bt_openpdf_Click);
            // 
            // rb_ocr
            // 
            this.rb_ocr.AutoSize = true;
            this.rb_ocr.Checked = true;
            this.rb_ocr.Location = new System.Drawing.Point(6, 22);
            this.rb_ocr.Name = "rb_ocr";
            this.rb_ocr.Size = new System.Drawing.Size(118, 17);
            this.rb_ocr.TabIndex = 59;
            this.rb_ocr.TabStop = true;
            this.rb_ocr.Text = "из распознавания";
            this.rb_ocr.UseVisualStyleBackColor = true;
            this.rb_ocr.CheckedChanged += new System.EventHandler(rb_Select);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.zoomlcd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(89, 456);
            this.panel1.TabIndex = 0;
            // 
            // zoomlcd
            // 
            this.zoomlcd.Address = new System.Drawing.Point(0, 0);
            this.zoomlcd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.zoomlcd.Dock = System.Windows.Forms.DockStyle.Top;
            this.zoomlcd.Location = new System.Drawing.Point(0, 0);
            this.zoomlcd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.zoomlcd.MaximumSize = new System.Drawing.Size(90, 270);
            this.zoomlcd.MinimumSize = new System.Drawing.Size(90, 270);
            this.zoomlcd.Name = "zoomlcd";
            this.zoomlcd.Size = new System.Drawing.Size(90, 270);
            this.zoomlcd.TabIndex = 1;
            this.zoomlcd.ZoomLcdCharChanged += new System.EventHandler<System.EventArgs>(this.zoomlcd_ZoomLcdCharChanged);
            // 
            // tbp_pdf
            // 
            this.tbp_pdf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_pdf.Controls.Add(this.pdf_render);
            this.tbp_pdf.Controls.Add(this.panel2);
            this.tbp_pdf.Location = new System.Drawing.Point(4, 22);
            this.tbp_pdf.Name = "tbp_pdf";
            this.tbp_pdf.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_pdf.Size = new System.Drawing.Size(876, 462);
            this.tbp_pdf.TabIndex = 0;
            this.tbp_pdf.Text = "PDF ";
            // 
            // pdf_render
            // 
            this.pdf_render.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdf_render.Location = new System.Drawing.Point(3, 34);
            this.pdf_render.Name = "pdf_render";
            this.pdf_render.Page = 0;
            this.pdf_render.Rotation = PdfiumViewer.PdfRotation.Rotate0;
            this.pdf_render.Size = new System.Drawing.Size(870, 425);
            this.pdf_render.TabIndex = 2;
            this.pdf_render.ZoomFactor = 1D;
            this.pdf_render.ZoomMode = PdfiumViewer.PdfViewerZoomMode.FitHeight;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.bt_pageselect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(870, 31);
            this.panel2.TabIndex = 1;
            // 
            // bt_pageselect
            // 
            this.bt_pageselect.Location = new System.Drawing.Point(3, 3);
            this.bt_pageselect.Name = "bt_pageselect";
            this.bt_pageselect.Size = new System.Drawing.Size(135, 23);
            this.bt_pageselect.TabIndex = 1;
            this.bt_pageselect.Text = "Выбрать эту страницу";
            this.bt_pageselect.UseVisualStyleBackColor = true;
            this.bt_pageselect.Click += new System.EventHandler(this.bt_pageselect_Click);
            // 
            // tbp_image
            // 
            this.tbp_image.AutoScroll = true;
            this.tbp_image.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_image.Controls.Add(this.panel3);
            this.tbp_image.Controls.Add(this.gb_ocrpropery);
            this.tbp_image.Location = new System.Drawing.Point(4, 22);
            this.tbp_image.Margin = new System.Windows.Forms.Padding(0);
            this.tbp_image.Name = "tbp_image";
            this.tbp_image.Size = new System.Drawing.Size(876, 462);
            this.tbp_image.TabIndex = 1;
            this.tbp_image.Text = "Изображение для распознавания";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.ocr_picture);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(876, 370);
            this.panel3.TabIndex = 4;
            // 
            // ocr_picture
            // 
            this.ocr_picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ocr_picture.Location = new System.Drawing.Point(0, 3);
            this.ocr_picture.Margin = new System.Windows.Forms.Padding(0);
            this.ocr_picture.Name = "ocr_picture";
            this.ocr_picture.Size = new System.Drawing.Size(781, 371);
            this.ocr_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ocr_picture.TabIndex = 0;
            this.ocr_picture.TabStop = false;
            this.ocr_picture.Paint += new System.Windows.Forms.PaintEventHandler(this._ocr_picture_Paint);
            this.ocr_picture.MouseClick += new System.Windows.Forms.MouseEventHandler(this._ocr_picture_MouseClick);
            // 
            // gb_ocrpropery
            // 
            this.gb_ocrpropery.Controls.Add(this.bt_notusedcol);
            this.gb_ocrpropery.Controls.Add(this.nud_zoomy);
            this.gb_ocrpropery.Controls.Add(this.cb_notused);
            this.gb_ocrpropery.Controls.Add(this.nud_zoomx);
            this.gb_ocrpropery.Controls.Add(this.lb_colortrigger);
            this.gb_ocrpropery.Controls.Add(this.nud_colortrigger);
            this.gb_ocrpropery.Controls.Add(this.label4);
            this.gb_ocrpropery.Controls.Add(this.bt_startgrid);
            this.gb_ocrpropery.Controls.Add(this.label3);
            this.gb_ocrpropery.Controls.Add(this.cb_proporc);
            this.gb_ocrpropery.Controls.Add(this.lb_mashtab);
            this.gb_ocrpropery.Controls.Add(this.lb_symsym);
            this.gb_ocrpropery.Controls.Add(this.dotchary);
            this.gb_ocrpropery.Controls.Add(this.dotcharx);
            this.gb_ocrpropery.Controls.Add(this.lb_doddot);
            this.gb_ocrpropery.Controls.Add(this.lb_sdvig);
            this.gb_ocrpropery.Controls.Add(this.dotstepy);
            this.gb_ocrpropery.Controls.Add(this.dotstepx);
            this.gb_ocrpropery.Controls.Add(this.dotdy);
            this.gb_ocrpropery.Controls.Add(this.dotdx);
            this.gb_ocrpropery.Controls.Add(this.lb_X);
            this.gb_ocrpropery.Controls.Add(this.lb_Y);
            this.gb_ocrpropery.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_ocrpropery.Enabled = false;
            this.gb_ocrpropery.ForeColor = System.Drawing.Color.Black;
            this.gb_ocrpropery.Location = new System.Drawing.Point(0, 0);
            this.gb_ocrpropery.Name = "gb_ocrpropery";
            this.gb_ocrpropery.Size = new System.Drawing.Size(876, 92);
            this.gb_ocrpropery.TabIndex = 3;
            this.gb_ocrpropery.TabStop = false;
            this.gb_ocrpropery.Text = "Настройки распознавания";
            // 
            // bt_notusedcol
            // 
            this.bt_notusedcol.ForeColor = System.Drawing.Color.Black;
            this.bt_notusedcol.Location = new System.Drawing.Point(537, 51);
            this.bt_notusedcol.Name = "bt_notusedcol";
            this.bt_notusedcol.Size = new System.Drawing.Size(87, 22);
            this.bt_notusedcol.TabIndex = 45;
            this.bt_notusedcol.Text = "+";
            this.bt_notusedcol.UseVisualStyleBackColor = true;
            this.bt_notusedcol.Click += new System.EventHandler(this.bt_notusedcol_Click);
            // 
            // nud_zoomy
            // 
            this.nud_zoomy.Enabled = false;
            this.nud_zoomy.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_zoomy.Location = new System.Drawing.Point(148, 18);
            this.nud_zoomy.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nud_zoomy.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_zoomy.Name = "nud_zoomy";
            this.nud_zoomy.Size = new System.Drawing.Size(40, 20);
            this.nud_zoomy.TabIndex = 11;
            this.nud_zoomy.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_zoomy.ValueChanged += new System.EventHandler(this.nud_zoomx_ValueChanged);
            // 
            // cb_notused
            // 
            this.cb_notused.AutoSize = true;
            this.cb_notused.ForeColor = System.Drawing.Color.Black;
            this.cb_notused.Location = new System.Drawing.Point(642, 55);
            this.cb_notused.Name = "cb_notused";
            this.cb_notused.Size = new System.Drawing.Size(176, 17);
            this.cb_notused.TabIndex = 44;
            this.cb_notused.Text = "отметить ненужные символы";
            this.cb_notused.UseVisualStyleBackColor = true;
            this.cb_notused.CheckedChanged += new System.EventHandler(this.cb_notused_CheckedChanged);
            // 
            // nud_zoomx
            // 
            this.nud_zoomx.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_zoomx.Location = new System.Drawing.Point(83, 18);
            this.nud_zoomx.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nud_zoomx.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_zoomx.Name = "nud_zoomx";
            this.nud_zoomx.Size = new System.Drawing.Size(40, 20);
            this.nud_zoomx.TabIndex = 10;
            this.nud_zoomx.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_zoomx.ValueChanged += new System.EventHandler(this.nud_zoomx_ValueChanged);
            // 
            // lb_colortrigger
            // 
            this.lb_colortrigger.AutoSize = true;
            this.lb_colortrigger.ForeColor = System.Drawing.Color.Black;
            this.lb_colortrigger.Location = new System.Drawing.Point(583, 20);
            this.lb_colortrigger.Name = "lb_colortrigger";
            this.lb_colortrigger.Size = new System.Drawing.Size(149, 13);
            this.lb_colortrigger.TabIndex = 42;
            this.lb_colortrigger.Text = "порог цвета распознавания";
            // 
            // nud_colortrigger
            // 
            this.nud_colortrigger.Location = new System.Drawing.Point(537, 18);
            this.nud_colortrigger.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_colortrigger.Name = "nud_colortrigger";
            this.nud_colortrigger.Size = new System.Drawing.Size(40, 20);
            this.nud_colortrigger.TabIndex = 41;
            this.nud_colortrigger.ValueChanged += new System.EventHandler(this.dot_ValueChanged);
            this.nud_colortrigger.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(64, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "X";
            // 
            // bt_startgrid
            // 
            this.bt_startgrid.ForeColor = System.Drawing.Color.Black;
            this.bt_startgrid.Location = new System.Drawing.Point(272, 15);
            this.bt_startgrid.Name = "bt_startgrid";
            this.bt_startgrid.Size = new System.Drawing.Size(18, 18);
            this.bt_startgrid.TabIndex = 39;
            this.bt_startgrid.Text = "+";
            this.bt_startgrid.UseVisualStyleBackColor = true;
            this.bt_startgrid.Click += new System.EventHandler(this.bt_startgrid_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(129, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Y";
            // 
            // cb_proporc
            // 
            this.cb_proporc.Checked = true;
            this.cb_proporc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_proporc.ForeColor = System.Drawing.Color.Black;
            this.cb_proporc.Location = new System.Drawing.Point(83, 44);
            this.cb_proporc.Name = "cb_proporc";
            this.cb_proporc.Size = new System.Drawing.Size(139, 20);
            this.cb_proporc.TabIndex = 3;
            this.cb_proporc.Text = "сохранять пропорции";
            this.cb_proporc.UseVisualStyleBackColor = true;
            this.cb_proporc.CheckedChanged += new System.EventHandler(this.cb_proporc_CheckedChanged);
            // 
            // lb_mashtab
            // 
            this.lb_mashtab.AutoSize = true;
            this.lb_mashtab.ForeColor = System.Drawing.Color.Black;
            this.lb_mashtab.Location = new System.Drawing.Point(6, 20);
            this.lb_mashtab.Name = "lb_mashtab";
            this.lb_mashtab.Size = new System.Drawing.Size(52, 13);
            this.lb_mashtab.TabIndex = 2;
            this.lb_mashtab.Text = "масштаб";
            // 
            // lb_symsym
            // 
            this.lb_symsym.ForeColor = System.Drawing.Color.Black;
            this.lb_symsym.Location = new System.Drawing.Point(440, 15);
            this.lb_symsym.Name = "lb_symsym";
            this.lb_symsym.Size = new System.Drawing.Size(70, 13);
            this.lb_symsym.TabIndex = 26;
            this.lb_symsym.Text = "знак<->знак";
            this.lb_symsym.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dotchary
            // 
            this.dotchary.Location = new System.Drawing.Point(453, 58);
            this.dotchary.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.dotchary.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.dotchary.Name = "dotchary";
            this.dotchary.Size = new System.Drawing.Size(40, 20);
            this.dotchary.TabIndex = 25;
            this.dotchary.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.dotchary.ValueChanged += new System.EventHandler(this.dot_ValueChanged);
            // 
            // dotcharx
            // 
            this.dotcharx.Location = new System.Drawing.Point(453, 35);
            this.dotcharx.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.dotcharx.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.dotcharx.Name = "dotcharx";
            this.dotcharx.Size = new System.Drawing.Size(40, 20);
            this.dotcharx.TabIndex = 24;
            this.dotcharx.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.dotcharx.ValueChanged += new System.EventHandler(this.dot_ValueChanged);
            // 
            // lb_doddot
            // 
            this.lb_doddot.ForeColor = System.Drawing.Color.Black;
            this.lb_doddot.Location = new System.Drawing.Point(357, 15);
            this.lb_doddot.Name = "lb_doddot";
            this.lb_doddot.Size = new System.Drawing.Size(78, 13);
            this.lb_doddot.TabIndex = 21;
            this.lb_doddot.Text = "точка<->точка";
            this.lb_doddot.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lb_sdvig
            // 
            this.lb_sdvig.ForeColor = System.Drawing.Color.Black;
            this.lb_sdvig.Location = new System.Drawing.Point(293, 15);
            this.lb_sdvig.Name = "lb_sdvig";
            this.lb_sdvig.Size = new System.Drawing.Size(60, 13);
            this.lb_sdvig.TabIndex = 20;
            this.lb_sdvig.Text = "смещение";
            this.lb_sdvig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dotstepy
            // 
            this.dotstepy.Location = new System.Drawing.Point(376, 58);
            this.dotstepy.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.dotstepy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dotstepy.Name = "dotstepy";
            this.dotstepy.Size = new System.Drawing.Size(40, 20);
            this.dotstepy.TabIndex = 18;
            this.dotstepy.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dotstepy.ValueChanged += new System.EventHandler(this.dot_ValueChanged);
            // 
            // dotstepx
            // 
            this.dotstepx.Location = new System.Drawing.Point(376, 35);
            this.dotstepx.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.dotstepx.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dotstepx.Name = "dotstepx";
            this.dotstepx.Size = new System.Drawing.Size(40, 20);
            this.dotstepx.TabIndex = 17;
            this.dotstepx.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dotstepx.ValueChanged += new System.EventHandler(this.dot_ValueChanged);
            // 
            // dotdy
            // 
            this.dotdy.Location = new System.Drawing.Point(303, 58);
            this.dotdy.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.dotdy.Name = "dotdy";
            this.dotdy.Size = new System.Drawing.Size(40, 20);
            this.dotdy.TabIndex = 11;
            this.dotdy.ValueChanged += new System.EventHandler(this.dot_ValueChanged);
            // 
            // dotdx
            // 
            this.dotdx.Location = new System.Drawing.Point(303, 35);
            this.dotdx.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.dotdx.Name = "dotdx";
            this.dotdx.Size = new System.Drawing.Size(40, 20);
            this.dotdx.TabIndex = 10;
            this.dotdx.ValueChanged += new System.EventHandler(this.dot_ValueChanged);
            // 
            // lb_X
            // 
            this.lb_X.AutoSize = true;
            this.lb_X.ForeColor = System.Drawing.Color.Black;
            this.lb_X.Location = new System.Drawing.Point(274, 39);
            this.lb_X.Name = "lb_X";
            this.lb_X.Size = new System.Drawing.Size(14, 13);
            this.lb_X.TabIndex = 5;
            this.lb_X.Text = "X";
            // 
            // lb_Y
            // 
            this.lb_Y.AutoSize = true;
            this.lb_Y.ForeColor = System.Drawing.Color.Black;
            this.lb_Y.Location = new System.Drawing.Point(274, 61);
            this.lb_Y.Name = "lb_Y";
            this.lb_Y.Size = new System.Drawing.Size(14, 13);
            this.lb_Y.TabIndex = 4;
            this.lb_Y.Text = "Y";
            // 
            // ofDlg
            // 
            this.ofDlg.Filter = "Файлы Adobe PDF | *.pdf | Изображения | *.bmp; *.jpg; *.jpeg; *.png; *.gif | Все " +
    "файлы | *.*";
            // 
            // sfDlg
            // 
            this.sfDlg.DefaultExt = "lcd";
            this.sfDlg.Filter = "Файлы LCD Font|*.lcd|Все файлы|*.*";
            // 
            // map_font
            // 
            this.map_font.Dock = System.Windows.Forms.DockStyle.Left;
            this.map_font.Location = new System.Drawing.Point(92, 3);
            this.map_font.Margin = new System.Windows.Forms.Padding(0);
            this.map_font.Name = "map_font";
            this.map_font.Size = new System.Drawing.Size(356, 456);
            this.map_font.TabIndex = 62;
            this.map_font.SelectedChar += new System.EventHandler<MapLcdFont.SelectedCharEventArgs>(this.map_font_SelectedChar);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 512);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(900, 550);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 550);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Программа управления набором шрифта для ЖКИ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tbp_main.ResumeLayout(false);
            this.gb_save.ResumeLayout(false);
            this.gb_save.PerformLayout();
            this.gb_prefsymbol.ResumeLayout(false);
            this.gb_prefsymbol.PerformLayout();
            this.gb_source.ResumeLayout(false);
            this.gb_source.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tbp_pdf.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tbp_image.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ocr_picture)).EndInit();
            this.gb_ocrpropery.ResumeLayout(false);
            this.gb_ocrpropery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_zoomy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_zoomx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_colortrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotchary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotcharx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotstepy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotstepx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotdy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotdx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem itm_file;
        private System.Windows.Forms.ToolStripMenuItem itm_close;
        private System.Windows.Forms.ToolStripMenuItem itm_language;
        private System.Windows.Forms.ToolStripMenuItem itm_help;
        private System.Windows.Forms.ToolStripMenuItem itm_about;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tbp_main;
        private System.Windows.Forms.GroupBox gb_save;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_datasheet_unload;
        private System.Windows.Forms.Button bt_datasheet_clear;
        private System.Windows.Forms.Button bt_datasheet_load;
        private System.Windows.Forms.Label lb_datasheet;
        private System.Windows.Forms.TextBox tb_comment;
        private System.Windows.Forms.Button bt_savetofile;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.GroupBox gb_prefsymbol;
        private System.Windows.Forms.CheckBox cb_user;
        private System.Windows.Forms.CheckBox cb_dub;
        private System.Windows.Forms.Label lb_symbol;
        private System.Windows.Forms.TextBox tb_symbol;
        private System.Windows.Forms.GroupBox gb_source;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_fileocr;
        private System.Windows.Forms.Label lb_file;
        private System.Windows.Forms.Button bt_openfile;
        private System.Windows.Forms.RadioButton rb_file;
        private System.Windows.Forms.Button bt_openpdf;
        private System.Windows.Forms.RadioButton rb_ocr;
        private MapLcdFont.MapLcdFont map_font;
        private System.Windows.Forms.Panel panel1;
        private ZoomLcdChar.zoomLcdChar zoomlcd;
        private System.Windows.Forms.TabPage tbp_pdf;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button bt_pageselect;
        private System.Windows.Forms.TabPage tbp_image;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox ocr_picture;
        private System.Windows.Forms.GroupBox gb_ocrpropery;
        private System.Windows.Forms.Button bt_notusedcol;
        private System.Windows.Forms.NumericUpDown nud_zoomy;
        private System.Windows.Forms.CheckBox cb_notused;
        private System.Windows.Forms.NumericUpDown nud_zoomx;
        private System.Windows.Forms.Label lb_colortrigger;
        private System.Windows.Forms.NumericUpDown nud_colortrigger;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bt_startgrid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cb_proporc;
        private System.Windows.Forms.Label lb_mashtab;
        private System.Windows.Forms.Label lb_symsym;
        private System.Windows.Forms.NumericUpDown dotchary;
        private System.Windows.Forms.NumericUpDown dotcharx;
        private System.Windows.Forms.Label lb_doddot;
        private System.Windows.Forms.Label lb_sdvig;
        private System.Windows.Forms.NumericUpDown dotstepy;
        private System.Windows.Forms.NumericUpDown dotstepx;
        private System.Windows.Forms.NumericUpDown dotdy;
        private System.Windows.Forms.NumericUpDown dotdx;
        private System.Windows.Forms.Label lb_X;
        private System.Windows.Forms.Label lb_Y;
        private PdfiumViewer.PdfRenderer pdf_render;
        private System.Windows.Forms.OpenFileDialog ofDlg;
        private System.Windows.Forms.SaveFileDialog sfDlg;
        private LcdFont _ocr_font = new LcdFont();
        private LcdFont _file_font = new LcdFont();
        private LanguageFontMaker lang = new LanguageFontMaker();
    }
}
