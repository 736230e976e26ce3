namespace Custom.FPManager
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class SingleStringSet
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #region Codice generato da Progettazione Windows Form
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            buttonWriteRow1 = new Multilang.BaseButton();
            labelRow6 = new Multilang.BaseLabel();
            buttonReadRow1 = new Multilang.BaseButton();
            buttonWriteRow6 = new Multilang.BaseButton();
            buttonReadRow5 = new Multilang.BaseButton();
            buttonWriteRow5 = new Multilang.BaseButton();
            buttonWriteRow4 = new Multilang.BaseButton();
            labelRow5 = new Multilang.BaseLabel();
            buttonWriteRow3 = new Multilang.BaseButton();
            textBoxRow6 = new TextBox();
            buttonReadRow6 = new Multilang.BaseButton();
            labelRow1 = new Multilang.BaseLabel();
            textBoxRow4 = new TextBox();
            labelRow2 = new Multilang.BaseLabel();
            textBoxRow1 = new TextBox();
            textBoxRow3 = new TextBox();
            labelRow3 = new Multilang.BaseLabel();
            buttonWriteRow2 = new Multilang.BaseButton();
            textBoxRow2 = new TextBox();
            labelRow4 = new Multilang.BaseLabel();
            textBoxRow5 = new TextBox();
            buttonReadRow2 = new Multilang.BaseButton();
            buttonReadRow3 = new Multilang.BaseButton();
            buttonReadRow4 = new Multilang.BaseButton();
            tableLayoutPanel3 = new TableLayoutPanel();
            buttonSingleString = new Multilang.BaseButton();
            buttonSingleStringRead = new Multilang.BaseButton();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(634, 362);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel2.Controls.Add(buttonWriteRow1, 4, 1);
            tableLayoutPanel2.Controls.Add(labelRow6, 0, 6);
            tableLayoutPanel2.Controls.Add(buttonReadRow1, 2, 1);
            tableLayoutPanel2.Controls.Add(buttonWriteRow6, 4, 6);
            tableLayoutPanel2.Controls.Add(buttonReadRow5, 2, 5);
            tableLayoutPanel2.Controls.Add(buttonWriteRow5, 4, 5);
            tableLayoutPanel2.Controls.Add(buttonWriteRow4, 4, 4);
            tableLayoutPanel2.Controls.Add(labelRow5, 0, 5);
            tableLayoutPanel2.Controls.Add(buttonWriteRow3, 4, 3);
            tableLayoutPanel2.Controls.Add(textBoxRow6, 1, 6);
            tableLayoutPanel2.Controls.Add(buttonReadRow6, 2, 6);
            tableLayoutPanel2.Controls.Add(labelRow1, 0, 1);
            tableLayoutPanel2.Controls.Add(textBoxRow4, 1, 4);
            tableLayoutPanel2.Controls.Add(labelRow2, 0, 2);
            tableLayoutPanel2.Controls.Add(textBoxRow1, 1, 1);
            tableLayoutPanel2.Controls.Add(textBoxRow3, 1, 3);
            tableLayoutPanel2.Controls.Add(labelRow3, 0, 3);
            tableLayoutPanel2.Controls.Add(buttonWriteRow2, 4, 2);
            tableLayoutPanel2.Controls.Add(textBoxRow2, 1, 2);
            tableLayoutPanel2.Controls.Add(labelRow4, 0, 4);
            tableLayoutPanel2.Controls.Add(textBoxRow5, 1, 5);
            tableLayoutPanel2.Controls.Add(buttonReadRow2, 2, 2);
            tableLayoutPanel2.Controls.Add(buttonReadRow3, 2, 3);
            tableLayoutPanel2.Controls.Add(buttonReadRow4, 2, 4);
            tableLayoutPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 8;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 16F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 16F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.Size = new System.Drawing.Size(628, 295);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // buttonWriteRow1
            // 
            buttonWriteRow1.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonWriteRow1.Dock = DockStyle.Fill;
            buttonWriteRow1.FlatStyle = FlatStyle.Flat;
            buttonWriteRow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonWriteRow1.ForeColor = System.Drawing.Color.White;
            buttonWriteRow1.Location = new System.Drawing.Point(481, 8);
            buttonWriteRow1.Name = "buttonWriteRow1";
            buttonWriteRow1.Size = new System.Drawing.Size(144, 42);
            buttonWriteRow1.TabIndex = 27;
            buttonWriteRow1.Text = "Write";
            buttonWriteRow1.Translatable = true;
            buttonWriteRow1.UseVisualStyleBackColor = false;
            buttonWriteRow1.Click += new System.EventHandler(this.buttonWriteRow1_Click);
            // 
            // labelRow6
            // 
            labelRow6.AutoSize = true;
            labelRow6.Dock = DockStyle.Fill;
            labelRow6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            labelRow6.Location = new System.Drawing.Point(3, 239);
            labelRow6.Name = "labelRow6";
            labelRow6.Size = new System.Drawing.Size(94, 48);
            labelRow6.TabIndex = 29;
            labelRow6.Text = "Row 6";
            labelRow6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow6.Translatable = true;
            // 
            // buttonReadRow1
            // 
            buttonReadRow1.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonReadRow1.Dock = DockStyle.Fill;
            buttonReadRow1.FlatStyle = FlatStyle.Flat;
            buttonReadRow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonReadRow1.ForeColor = System.Drawing.Color.White;
            buttonReadRow1.Location = new System.Drawing.Point(326, 8);
            buttonReadRow1.Name = "buttonReadRow1";
            buttonReadRow1.Size = new System.Drawing.Size(144, 42);
            buttonReadRow1.TabIndex = 26;
            buttonReadRow1.Text = "Read";
            buttonReadRow1.Translatable = true;
            buttonReadRow1.UseVisualStyleBackColor = false;
            buttonReadRow1.Click += new System.EventHandler(this.buttonReadRow1_Click);
            // 
            // buttonWriteRow6
            // 
            buttonWriteRow6.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonWriteRow6.Dock = DockStyle.Fill;
            buttonWriteRow6.FlatStyle = FlatStyle.Flat;
            buttonWriteRow6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonWriteRow6.ForeColor = System.Drawing.Color.White;
            buttonWriteRow6.Location = new System.Drawing.Point(481, 242);
            buttonWriteRow6.Name = "buttonWriteRow6";
            buttonWriteRow6.Size = new System.Drawing.Size(144, 42);
            buttonWriteRow6.TabIndex = 31;
            buttonWriteRow6.Text = "Write";
            buttonWriteRow6.Translatable = true;
            buttonWriteRow6.UseVisualStyleBackColor = false;
            buttonWriteRow6.Click += new System.EventHandler(this.buttonWriteRow6_Click);
            // 
            // buttonReadRow5
            // 
            buttonReadRow5.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonReadRow5.Dock = DockStyle.Fill;
            buttonReadRow5.FlatStyle = FlatStyle.Flat;
            buttonReadRow5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonReadRow5.ForeColor = System.Drawing.Color.White;
            buttonReadRow5.Location = new System.Drawing.Point(326, 194);
            buttonReadRow5.Name = "buttonReadRow5";
            buttonReadRow5.Size = new System.Drawing.Size(144, 42);
            buttonReadRow5.TabIndex = 18;
            buttonReadRow5.Text = "Read";
            buttonReadRow5.Translatable = true;
            buttonReadRow5.UseVisualStyleBackColor = false;
            buttonReadRow5.Click += new System.EventHandler(this.buttonReadRow5_Click);
            // 
            // buttonWriteRow5
            // 
            buttonWriteRow5.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonWriteRow5.Dock = DockStyle.Fill;
            buttonWriteRow5.FlatStyle = FlatStyle.Flat;
            buttonWriteRow5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonWriteRow5.ForeColor = System.Drawing.Color.White;
            buttonWriteRow5.Location = new System.Drawing.Point(481, 194);
            buttonWriteRow5.Name = "buttonWriteRow5";
            buttonWriteRow5.Size = new System.Drawing.Size(144, 42);
            buttonWriteRow5.TabIndex = 19;
            buttonWriteRow5.Text = "Write";
            buttonWriteRow5.Translatable = true;
            buttonWriteRow5.UseVisualStyleBackColor = false;
            buttonWriteRow5.Click += new System.EventHandler(this.buttonWriteRow5_Click);
            // 
            // buttonWriteRow4
            // 
            buttonWriteRow4.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonWriteRow4.Dock = DockStyle.Fill;
            buttonWriteRow4.FlatStyle = FlatStyle.Flat;
            buttonWriteRow4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonWriteRow4.ForeColor = System.Drawing.Color.White;
            buttonWriteRow4.Location = new System.Drawing.Point(481, 149);
            buttonWriteRow4.Name = "buttonWriteRow4";
            buttonWriteRow4.Size = new System.Drawing.Size(144, 39);
            buttonWriteRow4.TabIndex = 23;
            buttonWriteRow4.Text = "Write";
            buttonWriteRow4.Translatable = true;
            buttonWriteRow4.UseVisualStyleBackColor = false;
            buttonWriteRow4.Click += new System.EventHandler(this.buttonWriteRow4_Click);
            // 
            // labelRow5
            // 
            labelRow5.AutoSize = true;
            labelRow5.Dock = DockStyle.Fill;
            labelRow5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            labelRow5.Location = new System.Drawing.Point(3, 191);
            labelRow5.Name = "labelRow5";
            labelRow5.Size = new System.Drawing.Size(94, 48);
            labelRow5.TabIndex = 25;
            labelRow5.Text = "Row 5";
            labelRow5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow5.Translatable = true;
            // 
            // buttonWriteRow3
            // 
            buttonWriteRow3.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonWriteRow3.Dock = DockStyle.Fill;
            buttonWriteRow3.FlatStyle = FlatStyle.Flat;
            buttonWriteRow3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonWriteRow3.ForeColor = System.Drawing.Color.White;
            buttonWriteRow3.Location = new System.Drawing.Point(481, 104);
            buttonWriteRow3.Name = "buttonWriteRow3";
            buttonWriteRow3.Size = new System.Drawing.Size(144, 39);
            buttonWriteRow3.TabIndex = 22;
            buttonWriteRow3.Text = "Write";
            buttonWriteRow3.Translatable = true;
            buttonWriteRow3.UseVisualStyleBackColor = false;
            buttonWriteRow3.Click += new System.EventHandler(this.buttonWriteRow3_Click);
            // 
            // textBoxRow6
            // 
            textBoxRow6.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxRow6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            textBoxRow6.Location = new System.Drawing.Point(103, 248);
            textBoxRow6.MaxLength = 42;
            textBoxRow6.Name = "textBoxRow6";
            textBoxRow6.Size = new System.Drawing.Size(217, 29);
            textBoxRow6.TabIndex = 28;
            // 
            // buttonReadRow6
            // 
            buttonReadRow6.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonReadRow6.Dock = DockStyle.Fill;
            buttonReadRow6.FlatStyle = FlatStyle.Flat;
            buttonReadRow6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonReadRow6.ForeColor = System.Drawing.Color.White;
            buttonReadRow6.Location = new System.Drawing.Point(326, 242);
            buttonReadRow6.Name = "buttonReadRow6";
            buttonReadRow6.Size = new System.Drawing.Size(144, 42);
            buttonReadRow6.TabIndex = 30;
            buttonReadRow6.Text = "Read";
            buttonReadRow6.Translatable = true;
            buttonReadRow6.UseVisualStyleBackColor = false;
            buttonReadRow6.Click += new System.EventHandler(this.buttonReadRow6_Click);
            // 
            // labelRow1
            // 
            labelRow1.AutoSize = true;
            labelRow1.Dock = DockStyle.Fill;
            labelRow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            labelRow1.Location = new System.Drawing.Point(3, 5);
            labelRow1.Name = "labelRow1";
            labelRow1.Size = new System.Drawing.Size(94, 48);
            labelRow1.TabIndex = 4;
            labelRow1.Text = "Row 1";
            labelRow1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow1.Translatable = true;
            // 
            // textBoxRow4
            // 
            textBoxRow4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxRow4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            textBoxRow4.Location = new System.Drawing.Point(103, 154);
            textBoxRow4.MaxLength = 42;
            textBoxRow4.Name = "textBoxRow4";
            textBoxRow4.Size = new System.Drawing.Size(217, 29);
            textBoxRow4.TabIndex = 20;
            // 
            // labelRow2
            // 
            labelRow2.AutoSize = true;
            labelRow2.Dock = DockStyle.Fill;
            labelRow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            labelRow2.Location = new System.Drawing.Point(3, 53);
            labelRow2.Name = "labelRow2";
            labelRow2.Size = new System.Drawing.Size(94, 48);
            labelRow2.TabIndex = 9;
            labelRow2.Text = "Row 2";
            labelRow2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow2.Translatable = true;
            // 
            // textBoxRow1
            // 
            textBoxRow1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxRow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            textBoxRow1.Location = new System.Drawing.Point(103, 14);
            textBoxRow1.MaxLength = 42;
            textBoxRow1.Name = "textBoxRow1";
            textBoxRow1.Size = new System.Drawing.Size(217, 29);
            textBoxRow1.TabIndex = 3;
            // 
            // textBoxRow3
            // 
            textBoxRow3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxRow3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            textBoxRow3.Location = new System.Drawing.Point(103, 109);
            textBoxRow3.MaxLength = 42;
            textBoxRow3.Name = "textBoxRow3";
            textBoxRow3.Size = new System.Drawing.Size(217, 29);
            textBoxRow3.TabIndex = 16;
            // 
            // labelRow3
            // 
            labelRow3.AutoSize = true;
            labelRow3.Dock = DockStyle.Fill;
            labelRow3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            labelRow3.Location = new System.Drawing.Point(3, 101);
            labelRow3.Name = "labelRow3";
            labelRow3.Size = new System.Drawing.Size(94, 45);
            labelRow3.TabIndex = 17;
            labelRow3.Text = "Row 3";
            labelRow3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow3.Translatable = true;
            // 
            // buttonWriteRow2
            // 
            buttonWriteRow2.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonWriteRow2.Dock = DockStyle.Fill;
            buttonWriteRow2.FlatStyle = FlatStyle.Flat;
            buttonWriteRow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonWriteRow2.ForeColor = System.Drawing.Color.White;
            buttonWriteRow2.Location = new System.Drawing.Point(481, 56);
            buttonWriteRow2.Name = "buttonWriteRow2";
            buttonWriteRow2.Size = new System.Drawing.Size(144, 42);
            buttonWriteRow2.TabIndex = 6;
            buttonWriteRow2.Text = "Write";
            buttonWriteRow2.Translatable = true;
            buttonWriteRow2.UseVisualStyleBackColor = false;
            buttonWriteRow2.Click += new System.EventHandler(this.buttonWriteRow2_Click);
            // 
            // textBoxRow2
            // 
            textBoxRow2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxRow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            textBoxRow2.Location = new System.Drawing.Point(103, 62);
            textBoxRow2.MaxLength = 42;
            textBoxRow2.Name = "textBoxRow2";
            textBoxRow2.Size = new System.Drawing.Size(217, 29);
            textBoxRow2.TabIndex = 8;
            // 
            // labelRow4
            // 
            labelRow4.AutoSize = true;
            labelRow4.Dock = DockStyle.Fill;
            labelRow4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            labelRow4.Location = new System.Drawing.Point(3, 146);
            labelRow4.Name = "labelRow4";
            labelRow4.Size = new System.Drawing.Size(94, 45);
            labelRow4.TabIndex = 21;
            labelRow4.Text = "Row 4";
            labelRow4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow4.Translatable = true;
            // 
            // textBoxRow5
            // 
            textBoxRow5.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxRow5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            textBoxRow5.Location = new System.Drawing.Point(103, 200);
            textBoxRow5.MaxLength = 42;
            textBoxRow5.Name = "textBoxRow5";
            textBoxRow5.Size = new System.Drawing.Size(217, 29);
            textBoxRow5.TabIndex = 24;
            // 
            // buttonReadRow2
            // 
            buttonReadRow2.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonReadRow2.Dock = DockStyle.Fill;
            buttonReadRow2.FlatStyle = FlatStyle.Flat;
            buttonReadRow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonReadRow2.ForeColor = System.Drawing.Color.White;
            buttonReadRow2.Location = new System.Drawing.Point(326, 56);
            buttonReadRow2.Name = "buttonReadRow2";
            buttonReadRow2.Size = new System.Drawing.Size(144, 42);
            buttonReadRow2.TabIndex = 5;
            buttonReadRow2.Text = "Read";
            buttonReadRow2.Translatable = true;
            buttonReadRow2.UseVisualStyleBackColor = false;
            buttonReadRow2.Click += new System.EventHandler(this.buttonReadRow2_Click);
            // 
            // buttonReadRow3
            // 
            buttonReadRow3.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonReadRow3.Dock = DockStyle.Fill;
            buttonReadRow3.FlatStyle = FlatStyle.Flat;
            buttonReadRow3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonReadRow3.ForeColor = System.Drawing.Color.White;
            buttonReadRow3.Location = new System.Drawing.Point(326, 104);
            buttonReadRow3.Name = "buttonReadRow3";
            buttonReadRow3.Size = new System.Drawing.Size(144, 39);
            buttonReadRow3.TabIndex = 10;
            buttonReadRow3.Text = "Read";
            buttonReadRow3.Translatable = true;
            buttonReadRow3.UseVisualStyleBackColor = false;
            buttonReadRow3.Click += new System.EventHandler(this.buttonReadRow3_Click);
            // 
            // buttonReadRow4
            // 
            buttonReadRow4.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonReadRow4.Dock = DockStyle.Fill;
            buttonReadRow4.FlatStyle = FlatStyle.Flat;
            buttonReadRow4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonReadRow4.ForeColor = System.Drawing.Color.White;
            buttonReadRow4.Location = new System.Drawing.Point(326, 149);
            buttonReadRow4.Name = "buttonReadRow4";
            buttonReadRow4.Size = new System.Drawing.Size(144, 39);
            buttonReadRow4.TabIndex = 11;
            buttonReadRow4.Text = "Read";
            buttonReadRow4.Translatable = true;
            buttonReadRow4.UseVisualStyleBackColor = false;
            buttonReadRow4.Click += new System.EventHandler(this.buttonReadRow4_Click);
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.ColumnCount = 5;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Controls.Add(buttonSingleString, 3, 0);
            tableLayoutPanel3.Controls.Add(buttonSingleStringRead, 1, 0);
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 304);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(628, 55);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // buttonSingleString
            // 
            buttonSingleString.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonSingleString.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonSingleString.FlatStyle = FlatStyle.Flat;
            buttonSingleString.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonSingleString.ForeColor = System.Drawing.Color.White;
            buttonSingleString.Location = new System.Drawing.Point(327, 9);
            buttonSingleString.Name = "buttonSingleString";
            buttonSingleString.Size = new System.Drawing.Size(150, 43);
            buttonSingleString.TabIndex = 2;
            buttonSingleString.Text = "Write All";
            buttonSingleString.Translatable = true;
            buttonSingleString.UseVisualStyleBackColor = false;
            buttonSingleString.Click += new System.EventHandler(this.buttonSingleString_Click);
            // 
            // buttonSingleStringRead
            // 
            buttonSingleStringRead.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonSingleStringRead.BackColor = System.Drawing.Color.FromArgb(29, 113, 184);
            buttonSingleStringRead.FlatStyle = FlatStyle.Flat;
            buttonSingleStringRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            buttonSingleStringRead.ForeColor = System.Drawing.Color.White;
            buttonSingleStringRead.Location = new System.Drawing.Point(151, 9);
            buttonSingleStringRead.Name = "buttonSingleStringRead";
            buttonSingleStringRead.Size = new System.Drawing.Size(150, 43);
            buttonSingleStringRead.TabIndex = 3;
            buttonSingleStringRead.Text = "Read All";
            buttonSingleStringRead.Translatable = true;
            buttonSingleStringRead.UseVisualStyleBackColor = false;
            buttonSingleStringRead.Click += new System.EventHandler(this.buttonSingleStringRead_Click);
            // 
            // SingleStringSet
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(634, 362);
            Controls.Add(tableLayoutPanel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SingleStringSet";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FP Manager";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        private Multilang.BaseButton buttonSingleString;
        private Multilang.BaseButton buttonReadRow2;
        private Multilang.BaseButton buttonWriteRow2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Multilang.BaseLabel labelRow6;
        private Multilang.BaseButton buttonWriteRow6;
        private Multilang.BaseButton buttonReadRow5;
        private Multilang.BaseButton buttonWriteRow5;
        private Multilang.BaseButton buttonWriteRow4;
        private Multilang.BaseLabel labelRow5;
        private Multilang.BaseButton buttonWriteRow3;
        private TextBox textBoxRow6;
        private Multilang.BaseButton buttonReadRow6;
        private TextBox textBoxRow4;
        private Multilang.BaseLabel labelRow2;
        private TextBox textBoxRow3;
        private Multilang.BaseLabel labelRow3;
        private TextBox textBoxRow2;
        private Multilang.BaseLabel labelRow4;
        private TextBox textBoxRow5;
        private Multilang.BaseButton buttonReadRow3;
        private Multilang.BaseButton buttonReadRow4;
        private TableLayoutPanel tableLayoutPanel3;
        private Multilang.BaseButton buttonSingleStringRead;
        private Multilang.BaseButton buttonWriteRow1;
        private Multilang.BaseButton buttonReadRow1;
        private Multilang.BaseLabel labelRow1;
        private TextBox textBoxRow1;
    }
}
