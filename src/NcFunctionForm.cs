/*
 * A Windows Forms dialog that edits two static tables held by NcFunction: CodeDict, whose string
 * keys carry an "NcFunction_" prefix, and SyncDict, whose "OpenHD" and "StopHD" entries hold
 * horizontal-direction texts. The constructor builds the controls, then InitControl sets
 * translated captions through IR.Get and copies the first seven CodeDict entries into the m/d text
 * box pairs and the two SyncDict entries into their boxes. OK clears both tables and rebuilds them
 * from the boxes before closing. Reset only refills the boxes with defaults, and Cancel closes
 * without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NClass.Translations;

namespace TelnoRio
{
    /// <summary>
    /// Description of NcFunctionForm.
    /// </summary>
    public class NcFunctionForm : Form
    {
        #region #控件

        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxSet;
        private TextBox m14;
        private TextBox d14;
        private Label label13;
        private TextBox m13;
        private TextBox d13;
        private Label label14;
        private TextBox m12;
        private TextBox d12;
        private Label label11;
        private TextBox m11;
        private TextBox d11;
        private Label label12;
        private TextBox m10;
        private TextBox d10;
        private Label label9;
        private TextBox m9;
        private TextBox d9;
        private Label label10;
        private TextBox m8;
        private TextBox d8;
        private Label label7;
        private TextBox m7;
        private TextBox d7;
        private Label label8;
        private TextBox m6;
        private TextBox d6;
        private Label label5;
        private TextBox m5;
        private TextBox d5;
        private Label label6;
        private TextBox m4;
        private TextBox d4;
        private Label label3;
        private TextBox m3;
        private TextBox d3;
        private Label label4;
        private TextBox m2;
        private TextBox d2;
        private Label label2;
        private TextBox m1;
        private TextBox d1;
        private Label label1;
        private GroupBox groupBoxSync;
        private TextBox txtStopVD;
        private Label lblStopVD;
        private TextBox txtOpenVD;
        private Label lblOpenVD;
        private TextBox txtStopHD;
        private Label lblStopHD;
        private TextBox txtOpenHD;
        private Label lblOpenHD;
        private Button btnOK;
        private Button btnReset;
        private Button btnCancel;

        #endregion

        public NcFunctionForm()
        {
            // InitializeComponent has to run first, because InitControl writes to controls that
            // stay null until it creates them.
            InitializeComponent();
            InitControl();
        }

        #region   *** #界面 InitControl

        /// <summary>
        /// 界面
        /// </summary>
        void InitControl()
        {

            Text = IR.Get("Set NC Function");

            groupBoxSet.Text = IR.Get("Set Instruction");
            groupBoxSync.Text = IR.Get("Set Synchronization");

            lblOpenHD.Text = IR.Get("Open in Hor. Dir.");
            lblOpenVD.Text = IR.Get("Open in Vert. Dir.");
            lblStopHD.Text = IR.Get("Stop in Hor. Dir.");
            lblStopVD.Text = IR.Get("Stop in Vert. Dir.");

            btnOK.Text = IR.Get("OK");
            btnReset.Text = IR.Get("Reset");
            btnCancel.Text = IR.Get("Cancel");

            // i numbers the CodeDict entries in enumeration order, so entry 1 fills m1/d1 and
            // entry 7 fills m7/d7; any entries after the seventh get no box. For example, key
            // "NcFunction_M20" with value "A" puts "M20" in m1 and "A" in d1.
            int i = 1;
            foreach (KeyValuePair<string, string> item in NcFunction.CodeDict)
            {
                if (i == 1)
                {
                    m1.Text = item.Key.Replace("NcFunction_", "");
                    d1.Text = item.Value;
                }
                if (i == 2)
                {
                    m2.Text = item.Key.Replace("NcFunction_", "");
                    d2.Text = item.Value;
                }
                if (i == 3)
                {
                    m3.Text = item.Key.Replace("NcFunction_", "");
                    d3.Text = item.Value;
                }
                if (i == 4)
                {
                    m4.Text = item.Key.Replace("NcFunction_", "");
                    d4.Text = item.Value;
                }
                if (i == 5)
                {
                    m5.Text = item.Key.Replace("NcFunction_", "");
                    d5.Text = item.Value;
                }
                if (i == 6)
                {
                    m6.Text = item.Key.Replace("NcFunction_", "");
                    d6.Text = item.Value;
                }
                if (i == 7)
                {
                    m7.Text = item.Key.Replace("NcFunction_", "");
                    d7.Text = item.Value;
                }
                i++;
            }

            // A missing key makes the indexer throw and the empty catch swallow it. If "OpenHD" is
            // absent, the StopHD line is skipped as well, so both boxes keep their designer text.
            try
            {
                txtOpenHD.Text = NcFunction.SyncDict["OpenHD"].ToString();
                txtStopHD.Text = NcFunction.SyncDict["StopHD"].ToString();
            }
            catch
            {
            }

            //设置Focus
            btnCancel.Focus();

        }

        #endregion

        #region *** #添加 Add(TextBox m, TextBox d)

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="m"></param>
        /// <param name="d"></param>
        void Add(TextBox m, TextBox d)
        {
            try
            {
                // Rows where either box is blank after trimming are left out. The prefix is added
                // back here, so InitControl's Replace turns the key back into what the user typed.
                if (m.Text.Trim() != string.Empty && d.Text.Trim() != string.Empty)
                {
                    // Any exception from Add, such as one a dictionary raises for a repeated key,
                    // is swallowed, so that row is silently dropped while the earlier rows stay.
                    NcFunction.CodeDict.Add("NcFunction_" + m.Text.Trim(), d.Text.Trim());
                }
            }
            catch
            {
            }
        }

        #endregion

        #region *** #确定 btnOK_Click(object sender, EventArgs e)

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnOK_Click(object sender, EventArgs e)
        {
            #region #NC功能

            // Clearing first makes CodeDict hold exactly the non-blank rows 1 to 7, in that order.
            // An entry beyond the seventh that was never shown is lost here.
            NcFunction.CodeDict.Clear();
            Add(m1, d1);
            Add(m2, d2);
            Add(m3, d3);
            Add(m4, d4);
            Add(m5, d5);
            Add(m6, d6);
            Add(m7, d7);

            #endregion

            #region #Sync

            // Unlike the code rows, both sync texts are stored untrimmed and even when empty, so
            // SyncDict always ends up with exactly these two keys.
            NcFunction.SyncDict.Clear();
            NcFunction.SyncDict.Add("OpenHD", txtOpenHD.Text);
            NcFunction.SyncDict.Add("StopHD", txtStopHD.Text);

            #endregion

            // The dialog closes only after both tables have been rewritten.
            Close();
        }

        #endregion

        #region *** #重置 btnReset_Click(object sender, EventArgs e)

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnReset_Click(object sender, EventArgs e)
        {

            #region #NC功能

            // Only rows 1 to 4 get defaults, so rows 5 to 7 keep their current text. Nothing
            // reaches NcFunction until OK is pressed.
            d1.Text = "卸料启";
            m1.Text = "M20";

            d2.Text = "卸料停";
            m2.Text = "M21";

            d3.Text = "浮动";
            m3.Text = "M22";

            d4.Text = "固定";
            m4.Text = "M23";

            #endregion

            #region #Sync

            txtOpenHD.Text = "TrailOn(y,x)";
            txtStopHD.Text = "TrailOff(y,x)";

            // These assignments overwrite the pair just above, so the upper-case texts are what
            // the boxes end up holding.
            txtOpenHD.Text = "TRAILON(Y,X)";
            txtStopHD.Text = "TRAILOFF(Y,X)";

            #endregion
        }

        #endregion

        #region *** #取消 btnCancel_Click(object sender, EventArgs e)

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // The NcFunction tables stay as they were, and any edits made in the boxes are
            // discarded.
            Close();
        }

        #endregion

        #region *** #释放 Dispose(bool disposing)

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose with a non-null container; the
            // base call always runs so the form's own handles are freed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region   *** #设计器生成的代码 InitializeComponent()

        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        void InitializeComponent()
        {
            groupBoxSet = new System.Windows.Forms.GroupBox();
            m14 = new System.Windows.Forms.TextBox();
            d14 = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            m13 = new System.Windows.Forms.TextBox();
            d13 = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            m12 = new System.Windows.Forms.TextBox();
            d12 = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            m11 = new System.Windows.Forms.TextBox();
            d11 = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            m10 = new System.Windows.Forms.TextBox();
            d10 = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            m9 = new System.Windows.Forms.TextBox();
            d9 = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            m8 = new System.Windows.Forms.TextBox();
            d8 = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            m7 = new System.Windows.Forms.TextBox();
            d7 = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            m6 = new System.Windows.Forms.TextBox();
            d6 = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            m5 = new System.Windows.Forms.TextBox();
            d5 = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            m4 = new System.Windows.Forms.TextBox();
            d4 = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            m3 = new System.Windows.Forms.TextBox();
            d3 = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            m2 = new System.Windows.Forms.TextBox();
            d2 = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            m1 = new System.Windows.Forms.TextBox();
            d1 = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            groupBoxSync = new System.Windows.Forms.GroupBox();
            txtStopVD = new System.Windows.Forms.TextBox();
            lblStopVD = new System.Windows.Forms.Label();
            txtOpenVD = new System.Windows.Forms.TextBox();
            lblOpenVD = new System.Windows.Forms.Label();
            txtStopHD = new System.Windows.Forms.TextBox();
            lblStopHD = new System.Windows.Forms.Label();
            txtOpenHD = new System.Windows.Forms.TextBox();
            lblOpenHD = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            btnReset = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            groupBoxSet.SuspendLayout();
            groupBoxSync.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxSet
            // 
            groupBoxSet.Controls.Add(m14);
            groupBoxSet.Controls.Add(d14);
            groupBoxSet.Controls.Add(label13);
            groupBoxSet.Controls.Add(m13);
            groupBoxSet.Controls.Add(d13);
            groupBoxSet.Controls.Add(label14);
            groupBoxSet.Controls.Add(m12);
            groupBoxSet.Controls.Add(d12);
            groupBoxSet.Controls.Add(label11);
            groupBoxSet.Controls.Add(m11);
            groupBoxSet.Controls.Add(d11);
            groupBoxSet.Controls.Add(label12);
            groupBoxSet.Controls.Add(m10);
            groupBoxSet.Controls.Add(d10);
            groupBoxSet.Controls.Add(label9);
            groupBoxSet.Controls.Add(m9);
            groupBoxSet.Controls.Add(d9);
            groupBoxSet.Controls.Add(label10);
            groupBoxSet.Controls.Add(m8);
            groupBoxSet.Controls.Add(d8);
            groupBoxSet.Controls.Add(label7);
            groupBoxSet.Controls.Add(m7);
            groupBoxSet.Controls.Add(d7);
            groupBoxSet.Controls.Add(label8);
            groupBoxSet.Controls.Add(m6);
            groupBoxSet.Controls.Add(d6);
            groupBoxSet.Controls.Add(label5);
            groupBoxSet.Controls.Add(m5);
            groupBoxSet.Controls.Add(d5);
            groupBoxSet.Controls.Add(label6);
            groupBoxSet.Controls.Add(m4);
            groupBoxSet.Controls.Add(d4);
            groupBoxSet.Controls.Add(label3);
            groupBoxSet.Controls.Add(m3);
            groupBoxSet.Controls.Add(d3);
            groupBoxSet.Controls.Add(label4);
            groupBoxSet.Controls.Add(m2);
            groupBoxSet.Controls.Add(d2);
            groupBoxSet.Controls.Add(label2);
            groupBoxSet.Controls.Add(m1);
            groupBoxSet.Controls.Add(d1);
            groupBoxSet.Controls.Add(label1);
            groupBoxSet.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBoxSet.Location = new System.Drawing.Point(12, 12);
            groupBoxSet.Name = "groupBoxSet";
            groupBoxSet.Size = new System.Drawing.Size(560, 298);
            groupBoxSet.TabIndex = 0;
            groupBoxSet.TabStop = false;
            groupBoxSet.Text = "Set Instruction";
            // 
            // m14
            // 
            m14.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m14.Location = new System.Drawing.Point(429, 257);
            m14.Name = "m14";
            m14.Size = new System.Drawing.Size(100, 25);
            m14.TabIndex = 41;
            // 
            // d14
            // 
            d14.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d14.Location = new System.Drawing.Point(323, 257);
            d14.Name = "d14";
            d14.Size = new System.Drawing.Size(100, 25);
            d14.TabIndex = 40;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label13.ForeColor = Color.Blue;
            label13.Location = new System.Drawing.Point(294, 257);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(23, 22);
            label13.TabIndex = 39;
            label13.Text = "O";
            // 
            // m13
            // 
            m13.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m13.Location = new System.Drawing.Point(154, 257);
            m13.Name = "m13";
            m13.Size = new System.Drawing.Size(100, 25);
            m13.TabIndex = 38;
            // 
            // d13
            // 
            d13.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d13.Location = new System.Drawing.Point(48, 257);
            d13.Name = "d13";
            d13.Size = new System.Drawing.Size(100, 25);
            d13.TabIndex = 37;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label14.ForeColor = Color.Blue;
            label14.Location = new System.Drawing.Point(19, 257);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(23, 22);
            label14.TabIndex = 36;
            label14.Text = "O";
            // 
            // m12
            // 
            m12.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m12.Location = new System.Drawing.Point(429, 219);
            m12.Name = "m12";
            m12.Size = new System.Drawing.Size(100, 25);
            m12.TabIndex = 35;
            // 
            // d12
            // 
            d12.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d12.Location = new System.Drawing.Point(323, 219);
            d12.Name = "d12";
            d12.Size = new System.Drawing.Size(100, 25);
            d12.TabIndex = 34;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label11.ForeColor = Color.Blue;
            label11.Location = new System.Drawing.Point(294, 219);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(23, 22);
            label11.TabIndex = 33;
            label11.Text = "O";
            // 
            // m11
            // 
            m11.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m11.Location = new System.Drawing.Point(154, 219);
            m11.Name = "m11";
            m11.Size = new System.Drawing.Size(100, 25);
            m11.TabIndex = 32;
            // 
            // d11
            // 
            d11.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d11.Location = new System.Drawing.Point(48, 219);
            d11.Name = "d11";
            d11.Size = new System.Drawing.Size(100, 25);
            d11.TabIndex = 31;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label12.ForeColor = Color.Blue;
            label12.Location = new System.Drawing.Point(19, 219);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(23, 22);
            label12.TabIndex = 30;
            label12.Text = "O";
            // 
            // m10
            // 
            m10.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m10.Location = new System.Drawing.Point(429, 181);
            m10.Name = "m10";
            m10.Size = new System.Drawing.Size(100, 25);
            m10.TabIndex = 29;
            // 
            // d10
            // 
            d10.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d10.Location = new System.Drawing.Point(323, 181);
            d10.Name = "d10";
            d10.Size = new System.Drawing.Size(100, 25);
            d10.TabIndex = 28;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label9.ForeColor = Color.Blue;
            label9.Location = new System.Drawing.Point(294, 181);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(23, 22);
            label9.TabIndex = 27;
            label9.Text = "O";
            // 
            // m9
            // 
            m9.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m9.Location = new System.Drawing.Point(154, 181);
            m9.Name = "m9";
            m9.Size = new System.Drawing.Size(100, 25);
            m9.TabIndex = 26;
            // 
            // d9
            // 
            d9.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d9.Location = new System.Drawing.Point(48, 181);
            d9.Name = "d9";
            d9.Size = new System.Drawing.Size(100, 25);
            d9.TabIndex = 25;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label10.ForeColor = Color.Blue;
            label10.Location = new System.Drawing.Point(19, 181);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(23, 22);
            label10.TabIndex = 24;
            label10.Text = "O";
            // 
            // m8
            // 
            m8.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m8.Location = new System.Drawing.Point(429, 143);
            m8.Name = "m8";
            m8.Size = new System.Drawing.Size(100, 25);
            m8.TabIndex = 23;
            // 
            // d8
            // 
            d8.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d8.Location = new System.Drawing.Point(323, 143);
            d8.Name = "d8";
            d8.Size = new System.Drawing.Size(100, 25);
            d8.TabIndex = 22;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label7.ForeColor = Color.Blue;
            label7.Location = new System.Drawing.Point(294, 143);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(23, 22);
            label7.TabIndex = 21;
            label7.Text = "O";
            // 
            // m7
            // 
            m7.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m7.Location = new System.Drawing.Point(154, 143);
            m7.Name = "m7";
            m7.Size = new System.Drawing.Size(100, 25);
            m7.TabIndex = 20;
            // 
            // d7
            // 
            d7.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d7.Location = new System.Drawing.Point(48, 143);
            d7.Name = "d7";
            d7.Size = new System.Drawing.Size(100, 25);
            d7.TabIndex = 19;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label8.ForeColor = Color.Blue;
            label8.Location = new System.Drawing.Point(19, 143);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(23, 22);
            label8.TabIndex = 18;
            label8.Text = "O";
            // 
            // m6
            // 
            m6.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m6.Location = new System.Drawing.Point(429, 105);
            m6.Name = "m6";
            m6.Size = new System.Drawing.Size(100, 25);
            m6.TabIndex = 17;
            // 
            // d6
            // 
            d6.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d6.Location = new System.Drawing.Point(323, 105);
            d6.Name = "d6";
            d6.Size = new System.Drawing.Size(100, 25);
            d6.TabIndex = 16;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label5.ForeColor = Color.Blue;
            label5.Location = new System.Drawing.Point(294, 105);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(23, 22);
            label5.TabIndex = 15;
            label5.Text = "O";
            // 
            // m5
            // 
            m5.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m5.Location = new System.Drawing.Point(154, 105);
            m5.Name = "m5";
            m5.Size = new System.Drawing.Size(100, 25);
            m5.TabIndex = 14;
            // 
            // d5
            // 
            d5.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d5.Location = new System.Drawing.Point(48, 105);
            d5.Name = "d5";
            d5.Size = new System.Drawing.Size(100, 25);
            d5.TabIndex = 13;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label6.ForeColor = Color.Blue;
            label6.Location = new System.Drawing.Point(19, 105);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(23, 22);
            label6.TabIndex = 12;
            label6.Text = "O";
            // 
            // m4
            // 
            m4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m4.Location = new System.Drawing.Point(429, 67);
            m4.Name = "m4";
            m4.Size = new System.Drawing.Size(100, 25);
            m4.TabIndex = 11;
            // 
            // d4
            // 
            d4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d4.Location = new System.Drawing.Point(323, 67);
            d4.Name = "d4";
            d4.Size = new System.Drawing.Size(100, 25);
            d4.TabIndex = 10;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label3.ForeColor = Color.Blue;
            label3.Location = new System.Drawing.Point(294, 67);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(23, 22);
            label3.TabIndex = 9;
            label3.Text = "O";
            // 
            // m3
            // 
            m3.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m3.Location = new System.Drawing.Point(154, 67);
            m3.Name = "m3";
            m3.Size = new System.Drawing.Size(100, 25);
            m3.TabIndex = 8;
            // 
            // d3
            // 
            d3.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d3.Location = new System.Drawing.Point(48, 67);
            d3.Name = "d3";
            d3.Size = new System.Drawing.Size(100, 25);
            d3.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label4.ForeColor = Color.Blue;
            label4.Location = new System.Drawing.Point(19, 67);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(23, 22);
            label4.TabIndex = 6;
            label4.Text = "O";
            // 
            // m2
            // 
            m2.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m2.Location = new System.Drawing.Point(429, 29);
            m2.Name = "m2";
            m2.Size = new System.Drawing.Size(100, 25);
            m2.TabIndex = 5;
            // 
            // d2
            // 
            d2.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d2.Location = new System.Drawing.Point(323, 29);
            d2.Name = "d2";
            d2.Size = new System.Drawing.Size(100, 25);
            d2.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label2.ForeColor = Color.Blue;
            label2.Location = new System.Drawing.Point(294, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(23, 22);
            label2.TabIndex = 3;
            label2.Text = "O";
            // 
            // m1
            // 
            m1.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            m1.Location = new System.Drawing.Point(154, 29);
            m1.Name = "m1";
            m1.Size = new System.Drawing.Size(100, 25);
            m1.TabIndex = 2;
            // 
            // d1
            // 
            d1.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            d1.Location = new System.Drawing.Point(48, 29);
            d1.Name = "d1";
            d1.Size = new System.Drawing.Size(100, 25);
            d1.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label1.ForeColor = Color.Blue;
            label1.Location = new System.Drawing.Point(19, 29);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(23, 22);
            label1.TabIndex = 0;
            label1.Text = "O";
            // 
            // groupBoxSync
            // 
            groupBoxSync.Controls.Add(txtStopVD);
            groupBoxSync.Controls.Add(lblStopVD);
            groupBoxSync.Controls.Add(txtOpenVD);
            groupBoxSync.Controls.Add(lblOpenVD);
            groupBoxSync.Controls.Add(txtStopHD);
            groupBoxSync.Controls.Add(lblStopHD);
            groupBoxSync.Controls.Add(txtOpenHD);
            groupBoxSync.Controls.Add(lblOpenHD);
            groupBoxSync.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBoxSync.Location = new System.Drawing.Point(12, 320);
            groupBoxSync.Name = "groupBoxSync";
            groupBoxSync.Size = new System.Drawing.Size(560, 89);
            groupBoxSync.TabIndex = 1;
            groupBoxSync.TabStop = false;
            groupBoxSync.Text = "Set Synchronization";
            // 
            // txtStopVD
            // 
            txtStopVD.Enabled = false;
            txtStopVD.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStopVD.Location = new System.Drawing.Point(413, 55);
            txtStopVD.Name = "txtStopVD";
            txtStopVD.Size = new System.Drawing.Size(116, 23);
            txtStopVD.TabIndex = 7;
            // 
            // lblStopVD
            // 
            lblStopVD.AutoSize = true;
            lblStopVD.Enabled = false;
            lblStopVD.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblStopVD.Location = new System.Drawing.Point(294, 55);
            lblStopVD.Name = "lblStopVD";
            lblStopVD.Size = new System.Drawing.Size(111, 19);
            lblStopVD.TabIndex = 6;
            lblStopVD.Text = "Stop in Vert. Dir.";
            // 
            // txtOpenVD
            // 
            txtOpenVD.Enabled = false;
            txtOpenVD.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtOpenVD.Location = new System.Drawing.Point(138, 51);
            txtOpenVD.Name = "txtOpenVD";
            txtOpenVD.Size = new System.Drawing.Size(116, 23);
            txtOpenVD.TabIndex = 5;
            // 
            // lblOpenVD
            // 
            lblOpenVD.AutoSize = true;
            lblOpenVD.Enabled = false;
            lblOpenVD.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOpenVD.Location = new System.Drawing.Point(19, 55);
            lblOpenVD.Name = "lblOpenVD";
            lblOpenVD.Size = new System.Drawing.Size(116, 19);
            lblOpenVD.TabIndex = 4;
            lblOpenVD.Text = "Open in Vert. Dir.";
            // 
            // txtStopHD
            // 
            txtStopHD.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStopHD.Location = new System.Drawing.Point(413, 20);
            txtStopHD.Name = "txtStopHD";
            txtStopHD.Size = new System.Drawing.Size(116, 23);
            txtStopHD.TabIndex = 3;
            // 
            // lblStopHD
            // 
            lblStopHD.AutoSize = true;
            lblStopHD.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblStopHD.Location = new System.Drawing.Point(294, 23);
            lblStopHD.Name = "lblStopHD";
            lblStopHD.Size = new System.Drawing.Size(108, 19);
            lblStopHD.TabIndex = 2;
            lblStopHD.Text = "Stop in Hor. Dir.";
            // 
            // txtOpenHD
            // 
            txtOpenHD.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtOpenHD.Location = new System.Drawing.Point(138, 20);
            txtOpenHD.Name = "txtOpenHD";
            txtOpenHD.Size = new System.Drawing.Size(116, 23);
            txtOpenHD.TabIndex = 1;
            // 
            // lblOpenHD
            // 
            lblOpenHD.AutoSize = true;
            lblOpenHD.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOpenHD.Location = new System.Drawing.Point(19, 23);
            lblOpenHD.Name = "lblOpenHD";
            lblOpenHD.Size = new System.Drawing.Size(113, 19);
            lblOpenHD.TabIndex = 0;
            lblOpenHD.Text = "Open in Hor. Dir.";
            // 
            // btnOK
            // 
            btnOK.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnOK.Location = new System.Drawing.Point(335, 418);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 33);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // btnReset
            // 
            btnReset.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnReset.Location = new System.Drawing.Point(416, 418);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(75, 33);
            btnReset.TabIndex = 3;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += btnReset_Click;
            // 
            // btnCancel
            // 
            btnCancel.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCancel.Location = new System.Drawing.Point(497, 418);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 33);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // NcFunctionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(584, 462);
            Controls.Add(btnCancel);
            Controls.Add(btnReset);
            Controls.Add(btnOK);
            Controls.Add(groupBoxSync);
            Controls.Add(groupBoxSet);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "NcFunctionForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "NcFunctionForm";
            groupBoxSet.ResumeLayout(false);
            groupBoxSet.PerformLayout();
            groupBoxSync.ResumeLayout(false);
            groupBoxSync.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
