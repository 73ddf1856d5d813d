namespace SYSTEM_DESIGN
{
    partial class CourseRegistration_yr1_
    {
        private System.ComponentModel.IContainer components = null;

        private static readonly object[] CourseCodeItems = new object[]
        {
            "", "GSS 101", "GSS 105", "GSS 107", "GSS 108", "CSC 101", "MAT 101", "PHY 101", "PHY 107", "BIO 101",
            "ICH 101", "ICH 111", "GSS 102", "GSS 106", "GSS 109", "CSC 102", "MAT 102", "PHY 102", "STA 132", "CSC 113"
        };

        private static readonly object[] CourseTitleItems = new object[]
        {
            "", "Use of English", "Humanities", "Nigerian People and Culture", "Basic Studies in Igbo1",
            "Introduction to Computer science and Programming", "Elementary Mathematics", "General Physics 1",
            "General Physics Lab 1", "General Biology", "Basic Organic Chemistry", "Basic Inorganic Chemistry 1",
            "Use Of English II", "Social Sciences", "Basic Studies in Igbo II", "Introduction to computer programming",
            "Elementary Mathematics", "General Physics", "Statistical inference", "Computer Application and Management"
        };

        private static readonly object[] CreditUnitItems = new object[] { "", "6", "3", "2", "1" };

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void SetUpComboBox(System.Windows.Forms.ComboBox comboBox, string name, int x, int y, int width, int tabIndex, object[] items)
        {
            comboBox.FormattingEnabled = true;
            if (items != null)
            {
                comboBox.Items.AddRange(items);
            }
            comboBox.Location = new System.Drawing.Point(x, y);
            comboBox.Name = name;
            comboBox.Size = new System.Drawing.Size(width, 21);
            comboBox.TabIndex = tabIndex;
        }

        private void InitializeComponent()
        {
            this.btn1stsem = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnActivate2 = new System.Windows.Forms.Button();
            this.btnfirstsemester = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboRegno = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cboCT13 = new System.Windows.Forms.ComboBox();
            this.cboCT12 = new System.Windows.Forms.ComboBox();
            this.cboCT11 = new System.Windows.Forms.ComboBox();
            this.cboCT10 = new System.Windows.Forms.ComboBox();
            this.cboCT9 = new System.Windows.Forms.ComboBox();
            this.cboCT8 = new System.Windows.Forms.ComboBox();
            this.cboCT7 = new System.Windows.Forms.ComboBox();
            this.cboCT6 = new System.Windows.Forms.ComboBox();
            this.cboCT5 = new System.Windows.Forms.ComboBox();
            this.cboCT4 = new System.Windows.Forms.ComboBox();
            this.cboCT3 = new System.Windows.Forms.ComboBox();
            this.cboCT2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbo1 = new System.Windows.Forms.ComboBox();
            this.cbo2 = new System.Windows.Forms.ComboBox();
            this.cbo3 = new System.Windows.Forms.ComboBox();
            this.cbo4 = new System.Windows.Forms.ComboBox();
            this.cbo5 = new System.Windows.Forms.ComboBox();
            this.cbo6 = new System.Windows.Forms.ComboBox();
            this.cbo7 = new System.Windows.Forms.ComboBox();
            this.cbo8 = new System.Windows.Forms.ComboBox();
            this.cbo9 = new System.Windows.Forms.ComboBox();
            this.cbo10 = new System.Windows.Forms.ComboBox();
            this.cbo11 = new System.Windows.Forms.ComboBox();
            this.cbo12 = new System.Windows.Forms.ComboBox();
            this.cbo13 = new System.Windows.Forms.ComboBox();
            this.cboCU1 = new System.Windows.Forms.ComboBox();
            this.cboCU2 = new System.Windows.Forms.ComboBox();
            this.cboCU3 = new System.Windows.Forms.ComboBox();
            this.cboCU4 = new System.Windows.Forms.ComboBox();
            this.cboCU5 = new System.Windows.Forms.ComboBox();
            this.cboCU6 = new System.Windows.Forms.ComboBox();
            this.cboCU7 = new System.Windows.Forms.ComboBox();
            this.cboCU8 = new System.Windows.Forms.ComboBox();
            this.cboCU9 = new System.Windows.Forms.ComboBox();
            this.cboCU10 = new System.Windows.Forms.ComboBox();
            this.cboCU11 = new System.Windows.Forms.ComboBox();
            this.cboCU12 = new System.Windows.Forms.ComboBox();
            this.cboCU13 = new System.Windows.Forms.ComboBox();
            this.cboCT1 = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnactivate = new System.Windows.Forms.Button();
            this.btnSecondSemester = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.CT12 = new System.Windows.Forms.ComboBox();
            this.CT11 = new System.Windows.Forms.ComboBox();
            this.CT10 = new System.Windows.Forms.ComboBox();
            this.CT9 = new System.Windows.Forms.ComboBox();
            this.CT8 = new System.Windows.Forms.ComboBox();
            this.CT7 = new System.Windows.Forms.ComboBox();
            this.CT6 = new System.Windows.Forms.ComboBox();
            this.CT5 = new System.Windows.Forms.ComboBox();
            this.CT4 = new System.Windows.Forms.ComboBox();
            this.CT3 = new System.Windows.Forms.ComboBox();
            this.CT2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboCC1 = new System.Windows.Forms.ComboBox();
            this.cboCC2 = new System.Windows.Forms.ComboBox();
            this.cboCC3 = new System.Windows.Forms.ComboBox();
            this.cboCC4 = new System.Windows.Forms.ComboBox();
            this.cboCC5 = new System.Windows.Forms.ComboBox();
            this.cboCC6 = new System.Windows.Forms.ComboBox();
            this.cboCC7 = new System.Windows.Forms.ComboBox();
            this.cboCC8 = new System.Windows.Forms.ComboBox();
            this.cboCC9 = new System.Windows.Forms.ComboBox();
            this.cboCC10 = new System.Windows.Forms.ComboBox();
            this.cboCC11 = new System.Windows.Forms.ComboBox();
            this.cboCC12 = new System.Windows.Forms.ComboBox();
            this.cboU1 = new System.Windows.Forms.ComboBox();
            this.cboU2 = new System.Windows.Forms.ComboBox();
            this.cboU3 = new System.Windows.Forms.ComboBox();
            this.cboU4 = new System.Windows.Forms.ComboBox();
            this.cboU5 = new System.Windows.Forms.ComboBox();
            this.cboU6 = new System.Windows.Forms.ComboBox();
            this.cboU7 = new System.Windows.Forms.ComboBox();
            this.cboU8 = new System.Windows.Forms.ComboBox();
            this.cboU9 = new System.Windows.Forms.ComboBox();
            this.cboU10 = new System.Windows.Forms.ComboBox();
            this.cboU11 = new System.Windows.Forms.ComboBox();
            this.cboU12 = new System.Windows.Forms.ComboBox();
            this.CT1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboReg2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn1stsem
            // 
            this.btn1stsem.Location = new System.Drawing.Point(236, 645);
            this.btn1stsem.Name = "btn1stsem";
            this.btn1stsem.Size = new System.Drawing.Size(75, 23);
            this.btn1stsem.TabIndex = 1;
            this.btn1stsem.Text = "firstsem";
            this.btn1stsem.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(527, 644);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.DarkGray;
            this.tabPage1.Controls.Add(this.btnActivate2);
            this.tabPage1.Controls.Add(this.btnfirstsemester);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cboRegno);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(519, 618);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "       FIRST SEMESTER               ";
            // 
            // btnActivate2
            // 
            this.btnActivate2.Location = new System.Drawing.Point(220, 6);
            this.btnActivate2.Name = "btnActivate2";
            this.btnActivate2.Size = new System.Drawing.Size(75, 25);
            this.btnActivate2.TabIndex = 8;
            this.btnActivate2.Text = "Activate";
            this.btnActivate2.UseVisualStyleBackColor = true;
            this.btnActivate2.Click += new System.EventHandler(this.btnActivate2_Click);
            // 
            // btnfirstsemester
            // 
            this.btnfirstsemester.Location = new System.Drawing.Point(195, 591);
            this.btnfirstsemester.Name = "btnfirstsemester";
            this.btnfirstsemester.Size = new System.Drawing.Size(75, 23);
            this.btnfirstsemester.TabIndex = 4;
            this.btnfirstsemester.Text = "SAVE";
            this.btnfirstsemester.UseVisualStyleBackColor = true;
            this.btnfirstsemester.Click += new System.EventHandler(this.btnfirstsemester_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(46, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(396, 58);
            this.label2.TabIndex = 3;
            this.label2.Text = "COURSE     REGISTRATION      FORM \r\n                    FIRST SEMESTER";
            // 
            // cboRegno
            // 
            SetUpComboBox(this.cboRegno, "cboRegno", 102, 10, 95, 2, null);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "REGNO";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 283F));
            this.tableLayoutPanel1.Controls.Add(this.cboCT13, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.cboCT12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.cboCT11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.cboCT10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.cboCT9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.cboCT8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.cboCT7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cboCT6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.cboCT5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cboCT4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cboCT3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboCT2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbo1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbo2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbo3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbo4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbo5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbo6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbo7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbo8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cbo9, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.cbo10, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.cbo11, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.cbo12, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.cbo13, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.cboCU1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboCU2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboCU3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboCU4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.cboCU5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.cboCU6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.cboCU7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.cboCU8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.cboCU9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.cboCU10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.cboCU11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.cboCU12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.cboCU13, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.cboCT1, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 118);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 14;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.84415F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.15585F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(514, 467);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // first semester course titles
            // 
            SetUpComboBox(this.cboCT13, "cboCT13", 82, 437, 121, 58, CourseTitleItems);
            SetUpComboBox(this.cboCT12, "cboCT12", 82, 408, 121, 57, CourseTitleItems);
            SetUpComboBox(this.cboCT11, "cboCT11", 82, 375, 121, 56, CourseTitleItems);
            SetUpComboBox(this.cboCT10, "cboCT10", 82, 346, 121, 55, CourseTitleItems);
            SetUpComboBox(this.cboCT9, "cboCT9", 82, 314, 121, 54, CourseTitleItems);
            SetUpComboBox(this.cboCT8, "cboCT8", 82, 281, 121, 53, CourseTitleItems);
            SetUpComboBox(this.cboCT7, "cboCT7", 82, 246, 121, 52, CourseTitleItems);
            SetUpComboBox(this.cboCT6, "cboCT6", 82, 214, 121, 51, CourseTitleItems);
            SetUpComboBox(this.cboCT5, "cboCT5", 82, 180, 121, 50, CourseTitleItems);
            SetUpComboBox(this.cboCT4, "cboCT4", 82, 148, 121, 49, CourseTitleItems);
            SetUpComboBox(this.cboCT3, "cboCT3", 82, 114, 121, 48, CourseTitleItems);
            SetUpComboBox(this.cboCT2, "cboCT2", 82, 83, 121, 47, CourseTitleItems);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 40);
            this.label5.TabIndex = 0;
            this.label5.Text = "\r\nCOURSE CODE";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(82, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 33);
            this.label6.TabIndex = 1;
            this.label6.Text = "                           \r\n             COURSE TITLE\r\n";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(231, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 33);
            this.label8.TabIndex = 3;
            this.label8.Text = "\r\nCREDIT UNIT\r\n\r\n";
            // 
            // first semester course codes
            // 
            SetUpComboBox(this.cbo1, "cbo1", 6, 49, 67, 4, CourseCodeItems);
            SetUpComboBox(this.cbo2, "cbo2", 6, 83, 67, 5, CourseCodeItems);
            SetUpComboBox(this.cbo3, "cbo3", 6, 114, 67, 6, CourseCodeItems);
            SetUpComboBox(this.cbo4, "cbo4", 6, 148, 67, 7, CourseCodeItems);
            SetUpComboBox(this.cbo5, "cbo5", 6, 180, 67, 8, CourseCodeItems);
            SetUpComboBox(this.cbo6, "cbo6", 6, 214, 67, 9, CourseCodeItems);
            SetUpComboBox(this.cbo7, "cbo7", 6, 246, 67, 10, CourseCodeItems);
            SetUpComboBox(this.cbo8, "cbo8", 6, 281, 67, 11, CourseCodeItems);
            SetUpComboBox(this.cbo9, "cbo9", 6, 314, 67, 12, CourseCodeItems);
            SetUpComboBox(this.cbo10, "cbo10", 6, 346, 67, 13, CourseCodeItems);
            SetUpComboBox(this.cbo11, "cbo11", 6, 375, 67, 14, CourseCodeItems);
            SetUpComboBox(this.cbo12, "cbo12", 6, 408, 67, 15, CourseCodeItems);
            SetUpComboBox(this.cbo13, "cbo13", 6, 437, 67, 16, CourseCodeItems);
            // 
            // first semester credit units
            // 
            SetUpComboBox(this.cboCU1, "cboCU1", 231, 49, 110, 34, CreditUnitItems);
            SetUpComboBox(this.cboCU2, "cboCU2", 231, 83, 110, 35, CreditUnitItems);
            SetUpComboBox(this.cboCU3, "cboCU3", 231, 114, 110, 36, CreditUnitItems);
            SetUpComboBox(this.cboCU4, "cboCU4", 231, 148, 110, 37, CreditUnitItems);
            SetUpComboBox(this.cboCU5, "cboCU5", 231, 180, 110, 38, CreditUnitItems);
            SetUpComboBox(this.cboCU6, "cboCU6", 231, 214, 110, 39, CreditUnitItems);
            SetUpComboBox(this.cboCU7, "cboCU7", 231, 246, 110, 40, CreditUnitItems);
            SetUpComboBox(this.cboCU8, "cboCU8", 231, 281, 110, 41, CreditUnitItems);
            SetUpComboBox(this.cboCU9, "cboCU9", 231, 314, 110, 42, CreditUnitItems);
            SetUpComboBox(this.cboCU10, "cboCU10", 231, 346, 110, 43, CreditUnitItems);
            SetUpComboBox(this.cboCU11, "cboCU11", 231, 375, 110, 44, CreditUnitItems);
            SetUpComboBox(this.cboCU12, "cboCU12", 231, 408, 110, 45, CreditUnitItems);
            SetUpComboBox(this.cboCU13, "cboCU13", 231, 437, 110, 46, CreditUnitItems);
            // 
            // cboCT1
            // 
            SetUpComboBox(this.cboCT1, "cboCT1", 82, 49, 121, 5, CourseTitleItems);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.DarkGray;
            this.tabPage2.Controls.Add(this.btnactivate);
            this.tabPage2.Controls.Add(this.btnSecondSemester);
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.cboReg2);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(519, 618);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "   SECOND SEMESTER";
            // 
            // btnactivate
            // 
            this.btnactivate.Location = new System.Drawing.Point(217, 9);
            this.btnactivate.Name = "btnactivate";
            this.btnactivate.Size = new System.Drawing.Size(75, 23);
            this.btnactivate.TabIndex = 7;
            this.btnactivate.Text = "Activate";
            this.btnactivate.UseVisualStyleBackColor = true;
            this.btnactivate.Click += new System.EventHandler(this.btnactivate_Click);
            // 
            // btnSecondSemester
            // 
            this.btnSecondSemester.Location = new System.Drawing.Point(209, 584);
            this.btnSecondSemester.Name = "btnSecondSemester";
            this.btnSecondSemester.Size = new System.Drawing.Size(75, 23);
            this.btnSecondSemester.TabIndex = 6;
            this.btnSecondSemester.Text = "SAVE";
            this.btnSecondSemester.UseVisualStyleBackColor = true;
            this.btnSecondSemester.Click += new System.EventHandler(this.btnSecondSemester_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.72973F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.27027F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            this.tableLayoutPanel2.Controls.Add(this.CT12, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.CT11, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.CT10, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.CT9, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.CT8, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.CT7, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.CT6, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.CT5, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.CT4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.CT3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.CT2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label10, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboCC1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboCC2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboCC3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboCC4, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.cboCC5, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.cboCC6, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.cboCC7, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.cboCC8, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.cboCC9, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.cboCC10, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.cboCC11, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.cboCC12, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.cboU1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboU2, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboU3, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboU4, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.cboU5, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.cboU6, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.cboU7, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.cboU8, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.cboU9, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.cboU10, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.cboU11, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.cboU12, 2, 12);
            this.tableLayoutPanel2.Controls.Add(this.CT1, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 125);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 13;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.55556F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(514, 441);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // second semester course titles
            // 
            SetUpComboBox(this.CT12, "CT12", 85, 412, 121, 52, CourseTitleItems);
            SetUpComboBox(this.CT11, "CT11", 85, 380, 121, 51, CourseTitleItems);
            SetUpComboBox(this.CT10, "CT10", 85, 348, 121, 50, CourseTitleItems);
            SetUpComboBox(this.CT9, "CT9", 85, 314, 121, 49, CourseTitleItems);
            SetUpComboBox(this.CT8, "CT8", 85, 280, 121, 48, CourseTitleItems);
            SetUpComboBox(this.CT7, "CT7", 85, 244, 121, 47, CourseTitleItems);
            SetUpComboBox(this.CT6, "CT6", 85, 210, 121, 46, CourseTitleItems);
            SetUpComboBox(this.CT5, "CT5", 85, 176, 121, 45, CourseTitleItems);
            SetUpComboBox(this.CT4, "CT4", 85, 140, 121, 44, CourseTitleItems);
            SetUpComboBox(this.CT3, "CT3", 85, 111, 121, 43, CourseTitleItems);
            SetUpComboBox(this.CT2, "CT2", 85, 79, 121, 42, CourseTitleItems);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 33);
            this.label9.TabIndex = 1;
            this.label9.Text = "\r\nCOURSE CODE";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(85, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(179, 33);
            this.label10.TabIndex = 2;
            this.label10.Text = "                           \r\n             COURSE TITLE\r\n";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(272, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 33);
            this.label11.TabIndex = 4;
            this.label11.Text = "\r\nCREDIT UNIT\r\n\r\n";
            // 
            // second semester course codes
            // 
            SetUpComboBox(this.cboCC1, "cboCC1", 5, 46, 72, 5, CourseCodeItems);
            SetUpComboBox(this.cboCC2, "cboCC2", 5, 79, 72, 6, CourseCodeItems);
            SetUpComboBox(this.cboCC3, "cboCC3", 5, 111, 72, 7, CourseCodeItems);
            SetUpComboBox(this.cboCC4, "cboCC4", 5, 140, 72, 8, CourseCodeItems);
            SetUpComboBox(this.cboCC5, "cboCC5", 5, 176, 72, 9, CourseCodeItems);
            SetUpComboBox(this.cboCC6, "cboCC6", 5, 210, 72, 10, CourseCodeItems);
            SetUpComboBox(this.cboCC7, "cboCC7", 5, 244, 72, 11, CourseCodeItems);
            SetUpComboBox(this.cboCC8, "cboCC8", 5, 280, 72, 12, CourseCodeItems);
            SetUpComboBox(this.cboCC9, "cboCC9", 5, 314, 72, 13, CourseCodeItems);
            SetUpComboBox(this.cboCC10, "cboCC10", 5, 348, 72, 14, CourseCodeItems);
            SetUpComboBox(this.cboCC11, "cboCC11", 5, 380, 72, 15, CourseCodeItems);
            SetUpComboBox(this.cboCC12, "cboCC12", 5, 412, 72, 16, CourseCodeItems);
            // 
            // second semester credit units
            // 
            SetUpComboBox(this.cboU1, "cboU1", 272, 46, 100, 29, CreditUnitItems);
            SetUpComboBox(this.cboU2, "cboU2", 272, 79, 100, 30, CreditUnitItems);
            SetUpComboBox(this.cboU3, "cboU3", 272, 111, 100, 31, CreditUnitItems);
            SetUpComboBox(this.cboU4, "cboU4", 272, 140, 100, 32, CreditUnitItems);
            SetUpComboBox(this.cboU5, "cboU5", 272, 176, 100, 33, CreditUnitItems);
            SetUpComboBox(this.cboU6, "cboU6", 272, 210, 100, 34, CreditUnitItems);
            SetUpComboBox(this.cboU7, "cboU7", 272, 244, 100, 35, CreditUnitItems);
            SetUpComboBox(this.cboU8, "cboU8", 272, 280, 100, 36, CreditUnitItems);
            SetUpComboBox(this.cboU9, "cboU9", 272, 314, 100, 37, CreditUnitItems);
            SetUpComboBox(this.cboU10, "cboU10", 272, 348, 100, 38, CreditUnitItems);
            SetUpComboBox(this.cboU11, "cboU11", 272, 380, 100, 39, CreditUnitItems);
            SetUpComboBox(this.cboU12, "cboU12", 272, 412, 100, 40, CreditUnitItems);
            // 
            // CT1
            // 
            SetUpComboBox(this.CT1, "CT1", 85, 46, 121, 41, CourseTitleItems);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(53, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(396, 75);
            this.label4.TabIndex = 4;
            this.label4.Text = "COURSE     REGISTRATION      FORM \r\n                    SECOND SEMESTER";
            // 
            // cboReg2
            // 
            SetUpComboBox(this.cboReg2, "cboReg2", 100, 12, 95, 3, null);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "REGNO";
            // 
            // CourseRegistration_yr1_
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 642);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn1stsem);
            this.Name = "CourseRegistration_yr1_";
            this.Text = "CourseRegistration_yr1_";
            this.Load += new System.EventHandler(this.CourseRegistration_yr1__Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn1stsem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox cboRegno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnfirstsemester;
        private System.Windows.Forms.Button btnSecondSemester;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboReg2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbo1;
        private System.Windows.Forms.ComboBox cbo2;
        private System.Windows.Forms.ComboBox cbo3;
        private System.Windows.Forms.ComboBox cbo4;
        private System.Windows.Forms.ComboBox cbo5;
        private System.Windows.Forms.ComboBox cbo6;
        private System.Windows.Forms.ComboBox cbo7;
        private System.Windows.Forms.ComboBox cbo8;
        private System.Windows.Forms.ComboBox cbo9;
        private System.Windows.Forms.ComboBox cbo10;
        private System.Windows.Forms.ComboBox cbo11;
        private System.Windows.Forms.ComboBox cbo12;
        private System.Windows.Forms.ComboBox cbo13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboCU1;
        private System.Windows.Forms.ComboBox cboCU2;
        private System.Windows.Forms.ComboBox cboCU3;
        private System.Windows.Forms.ComboBox cboCU4;
        private System.Windows.Forms.ComboBox cboCU5;
        private System.Windows.Forms.ComboBox cboCU6;
        private System.Windows.Forms.ComboBox cboCU7;
        private System.Windows.Forms.ComboBox cboCU8;
        private System.Windows.Forms.ComboBox cboCU9;
        private System.Windows.Forms.ComboBox cboCU10;
        private System.Windows.Forms.ComboBox cboCU11;
        private System.Windows.Forms.ComboBox cboCU12;
        private System.Windows.Forms.ComboBox cboCU13;
        private System.Windows.Forms.ComboBox cboCC1;
        private System.Windows.Forms.ComboBox cboCC2;
        private System.Windows.Forms.ComboBox cboCC3;
        private System.Windows.Forms.ComboBox cboCC4;
        private System.Windows.Forms.ComboBox cboCC5;
        private System.Windows.Forms.ComboBox cboCC6;
        private System.Windows.Forms.ComboBox cboCC7;
        private System.Windows.Forms.ComboBox cboCC8;
        private System.Windows.Forms.ComboBox cboCC9;
        private System.Windows.Forms.ComboBox cboCC10;
        private System.Windows.Forms.ComboBox cboCC11;
        private System.Windows.Forms.ComboBox cboCC12;
        private System.Windows.Forms.ComboBox cboU1;
        private System.Windows.Forms.ComboBox cboU2;
        private System.Windows.Forms.ComboBox cboU3;
        private System.Windows.Forms.ComboBox cboU4;
        private System.Windows.Forms.ComboBox cboU5;
        private System.Windows.Forms.ComboBox cboU6;
        private System.Windows.Forms.ComboBox cboU7;
        private System.Windows.Forms.ComboBox cboU8;
        private System.Windows.Forms.ComboBox cboU9;
        private System.Windows.Forms.ComboBox cboU10;
        private System.Windows.Forms.ComboBox cboU11;
        private System.Windows.Forms.ComboBox cboU12;
        private System.Windows.Forms.ComboBox cboCT1;
        private System.Windows.Forms.ComboBox cboCT13;
        private System.Windows.Forms.ComboBox cboCT12;
        private System.Windows.Forms.ComboBox cboCT11;
        private System.Windows.Forms.ComboBox cboCT10;
        private System.Windows.Forms.ComboBox cboCT9;
        private System.Windows.Forms.ComboBox cboCT8;
        private System.Windows.Forms.ComboBox cboCT7;
        private System.Windows.Forms.ComboBox cboCT6;
        private System.Windows.Forms.ComboBox cboCT5;
        private System.Windows.Forms.ComboBox cboCT4;
        private System.Windows.Forms.ComboBox cboCT3;
        private System.Windows.Forms.ComboBox cboCT2;
        private System.Windows.Forms.ComboBox CT12;
        private System.Windows.Forms.ComboBox CT11;
        private System.Windows.Forms.ComboBox CT10;
        private System.Windows.Forms.ComboBox CT9;
        private System.Windows.Forms.ComboBox CT8;
        private System.Windows.Forms.ComboBox CT7;
        private System.Windows.Forms.ComboBox CT6;
        private System.Windows.Forms.ComboBox CT5;
        private System.Windows.Forms.ComboBox CT4;
        private System.Windows.Forms.ComboBox CT3;
        private System.Windows.Forms.ComboBox CT2;
        private System.Windows.Forms.ComboBox CT1;
        private System.Windows.Forms.Button btnActivate2;
        private System.Windows.Forms.Button btnactivate;
    }
}
