/*
 * Runs a reading-speed and comprehension test as one form with four full-size panels stacked at
 * the origin: pick a test, read it against a timer, answer multiple-choice questions, then see the
 * results. On load, every file in the Tests folder under the startup path is read into myTests and
 * counted per category. The chosen file is then read again into selectedTest and
 * selectedQuestions. The handlers must run in order, because Stop_Click leaves the reading rate in
 * gWPM, the answer handlers fill AnswersArray by CurrentQuestion, and CalculateCorrect turns both
 * into an effective rate. Window placement, reading-box font and colours, and each result are kept
 * in per-user keys under HKEY_CURRENT_USER.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using Font = System.Drawing.Font;
using Label = System.Windows.Forms.Label;

namespace ionReaderPro
{
    public partial class TakeTest : Form
    {
        public Panel mainPanelCreateTest;
        private PictureBox pictureBox27;
        private Label label25;
        private PictureBox pictureBox21;
        private Label label29;
        private Label ResultsLBL;
        private Label continueLBL;
        private Label timeLBL;
        private Label label2;
        private Label label5;
        private Button back1;
        private Label level;
        private Label improveLBL;
        public Panel mainPanelQuestions;
        private PictureBox pictureBox4;
        private Label label13;
        private PictureBox pictureBox5;
        private Label label14;
        private Panel panel5;
        private Button finish;
        private Button button7;
        private Panel panel6;
        private Button button9;
        private PictureBox pictureBox6;
        private Panel panel12;
        private Panel panel4;
        private Panel panel9;
        private Button button4;
        private PictureBox pictureBox26;
        private Panel panel8;
        private Button next1;
        private Button button14;
        private Label QuestionLBL;
        private GroupBox groupBox1;
        private Button nextQuestion;
        private RadioButton answer4RD;
        private RadioButton answer3RD;
        private RadioButton answer2RD;
        private RadioButton answer1RD;
        /// <summary>
        /// Zero-based index of the question on screen; it is used both to load its six strings and
        /// to choose the AnswersArray slot the radio-button handlers write.
        /// </summary>
        private int CurrentQuestion;
        /// <summary>
        /// Allocated as 20 rows of 6 in the constructor.
        /// </summary>
        private string[,] questionsArray;
        public Panel mainPanelResults;
        private GroupBox groupBox2;
        private PictureBox pictureBox7;
        private Label label7;
        private PictureBox pictureBox8;
        private Label label8;
        private Label resultsLabel;
        private Label improveLBL2;
        private Panel panel1;
        private Label label9;
        private Panel panel7;
        private Button button1;
        private Button button5;
        private Panel panel10;
        private Button button8;
        private PictureBox pictureBox9;
        private Panel panel11;
        private Label label6;
        private GroupBox groupBox4;
        private ListView resultsLV;
        private ColumnHeader columnHeader6;
        private Label label10;
        private GroupBox groupBox3;
        private Label effectiveSpeed;
        private Label initialSpeed;
        private Label comprehension;
        private Label rating;
        private ZedGraphControl zedGraphControl1;
        /// <summary>
        /// One entry per question holding "1" to "4" for the chosen option, compared in
        /// CalculateCorrect against each question's stored answer string.
        /// </summary>
        private string[] AnswersArray;
        private GroupBox groupBox5;
        private LinkLabel historyLB;
        private LinkLabel fictionLB;
        private LinkLabel technologyLB;
        private LinkLabel sportsLB;
        private LinkLabel scienceLB;
        private LinkLabel readingLB;
        private LinkLabel nonFictionLB;
        private LinkLabel miscLB;
        private LinkLabel mathLB;
        /// <summary>
        /// Name of the chosen test as shown in the list, without the ".irp" extension; it is saved
        /// with each result as TestName.
        /// </summary>
        private string takeTestName;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader4;
        private Label label1;
        /// <summary>
        /// One row per file in the Tests folder, in directory order: column 0 name, 1 level, 2
        /// category, 3 decrypted body. Rows for files that fail the header check or throw while
        /// reading stay null.
        /// </summary>
        private string[,] myTests;
        /// <summary>
        /// Seven strings for the chosen test: name, category, date, question count, level, plain
        /// body, decrypted body. Start_Click and Stop_Click use index 6.
        /// </summary>
        private string[] selectedTest;
        /// <summary>
        /// Six strings per question, in order: question text, options A to D, then the correct
        /// option number. Question n starts at n*6.
        /// </summary>
        private string[] selectedQuestions;
        /// <summary>
        /// Per-category test counts gathered by UpdateCatCount during load and shown in the
        /// category links by UpdateCatDisplay.
        /// </summary>
        private int iFiction;
        private int iHistory;
        private int iMath;
        private int iMisc;
        private int iNon;
        private int iReading;
        private int iScience;
        private int iSports;
        private int iTechnology;
        public Panel mainPanelReading;
        private PictureBox pictureBox3;
        private Button Start;
        /// <summary>
        /// Reading rate from the timed reading, in words per minute, kept so CalculateCorrect can
        /// scale it by the comprehension score.
        /// </summary>
        private int gWPM;
        /// <summary>
        /// User segment of every registry path in this form; it stays "Guest" unless
        /// SetUserLoggedIn is called first.
        /// </summary>
        private string UserLogged;
        private RichTextBox richTextBox1;
        private PictureBox pictureBox1;
        private Label label3;
        private PictureBox pictureBox2;
        private Label label4;
        private Panel panel2;
        private Button button2;
        private Panel panel3;
        private Button button3;
        private Button Stop;
        private Button takeTestBtn;
        /// <summary>
        /// The timer keeps the default 100 ms interval, which matches the 100 added to millaSeconds
        /// on each tick.
        /// </summary>
        private Timer timer1;
        private IContainer components;
        /// <summary>
        /// Elapsed reading time in milliseconds, advanced by timer1_Tick and reset to zero when a
        /// new test is loaded.
        /// </summary>
        private int millaSeconds;

        /// <summary>
        /// Sets the starting state before any handler runs: zeroed counters, timer and question
        /// index, no test name, and the "Guest" user.
        /// </summary>
        public TakeTest()
        {
            InitializeComponent();
            iFiction = 0;
            iHistory = 0;
            iMath = 0;
            iMisc = 0;
            iNon = 0;
            iReading = 0;
            iScience = 0;
            iSports = 0;
            iTechnology = 0;
            questionsArray = new string[20, 6];
            millaSeconds = 0;
            CurrentQuestion = 0;
            gWPM = 0;
            takeTestName = "";
            UserLogged = "Guest";
        }

        private void DisposeComponents()
        {
            if (components != null)
                components.Dispose();
        }

        /// <summary>
        /// Frees the component container, which owns timer1, only when disposing from managed code,
        /// then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DisposeComponents();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four panels and their controls. Each panel is 956 to 958 by 605 at (0,0), so
        /// only the one brought to the front is visible. The help buttons button3, button8 and
        /// button9 share button4_Click, and each has its own hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (TakeTest));
            mainPanelCreateTest = new Panel();
            panel9 = new Panel();
            button4 = new Button();
            pictureBox26 = new PictureBox();
            panel8 = new Panel();
            next1 = new Button();
            button14 = new Button();
            panel1 = new Panel();
            label9 = new Label();
            groupBox5 = new GroupBox();
            scienceLB = new LinkLabel();
            fictionLB = new LinkLabel();
            historyLB = new LinkLabel();
            technologyLB = new LinkLabel();
            mathLB = new LinkLabel();
            sportsLB = new LinkLabel();
            miscLB = new LinkLabel();
            nonFictionLB = new LinkLabel();
            readingLB = new LinkLabel();
            label1 = new Label();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            pictureBox27 = new PictureBox();
            label25 = new Label();
            pictureBox21 = new PictureBox();
            label29 = new Label();
            mainPanelReading = new Panel();
            panel3 = new Panel();
            pictureBox3 = new PictureBox();
            button3 = new Button();
            panel2 = new Panel();
            back1 = new Button();
            takeTestBtn = new Button();
            button2 = new Button();
            Stop = new Button();
            panel12 = new Panel();
            label2 = new Label();
            timeLBL = new Label();
            level = new Label();
            improveLBL = new Label();
            label5 = new Label();
            continueLBL = new Label();
            ResultsLBL = new Label();
            Start = new Button();
            pictureBox1 = new PictureBox();
            label3 = new Label();
            pictureBox2 = new PictureBox();
            label4 = new Label();
            richTextBox1 = new RichTextBox();
            timer1 = new Timer(components);
            mainPanelQuestions = new Panel();
            groupBox1 = new GroupBox();
            finish = new Button();
            nextQuestion = new Button();
            answer4RD = new RadioButton();
            answer3RD = new RadioButton();
            answer2RD = new RadioButton();
            answer1RD = new RadioButton();
            QuestionLBL = new Label();
            pictureBox4 = new PictureBox();
            label13 = new Label();
            pictureBox5 = new PictureBox();
            label14 = new Label();
            panel5 = new Panel();
            button7 = new Button();
            panel6 = new Panel();
            button9 = new Button();
            pictureBox6 = new PictureBox();
            panel4 = new Panel();
            mainPanelResults = new Panel();
            groupBox2 = new GroupBox();
            zedGraphControl1 = new ZedGraphControl();
            groupBox3 = new GroupBox();
            rating = new Label();
            comprehension = new Label();
            effectiveSpeed = new Label();
            label10 = new Label();
            initialSpeed = new Label();
            improveLBL2 = new Label();
            resultsLabel = new Label();
            pictureBox7 = new PictureBox();
            label7 = new Label();
            pictureBox8 = new PictureBox();
            label8 = new Label();
            panel7 = new Panel();
            button1 = new Button();
            button5 = new Button();
            panel10 = new Panel();
            button8 = new Button();
            pictureBox9 = new PictureBox();
            panel11 = new Panel();
            label6 = new Label();
            groupBox4 = new GroupBox();
            resultsLV = new ListView();
            columnHeader6 = new ColumnHeader();
            mainPanelCreateTest.SuspendLayout();
            panel9.SuspendLayout();
            ((ISupportInitialize)(pictureBox26)).BeginInit();
            panel8.SuspendLayout();
            panel1.SuspendLayout();
            groupBox5.SuspendLayout();
            ((ISupportInitialize)(pictureBox27)).BeginInit();
            ((ISupportInitialize)(pictureBox21)).BeginInit();
            mainPanelReading.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)(pictureBox3)).BeginInit();
            panel2.SuspendLayout();
            panel12.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            ((ISupportInitialize)(pictureBox2)).BeginInit();
            mainPanelQuestions.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)(pictureBox4)).BeginInit();
            ((ISupportInitialize)(pictureBox5)).BeginInit();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            ((ISupportInitialize)(pictureBox6)).BeginInit();
            mainPanelResults.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)(pictureBox7)).BeginInit();
            ((ISupportInitialize)(pictureBox8)).BeginInit();
            panel7.SuspendLayout();
            panel10.SuspendLayout();
            ((ISupportInitialize)(pictureBox9)).BeginInit();
            panel11.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // mainPanelCreateTest
            // 
            mainPanelCreateTest.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right;
            mainPanelCreateTest.BackColor = Color.White;
            mainPanelCreateTest.Controls.Add(panel9);
            mainPanelCreateTest.Controls.Add(panel8);
            mainPanelCreateTest.Controls.Add(panel1);
            mainPanelCreateTest.Controls.Add(label1);
            mainPanelCreateTest.Controls.Add(listView1);
            mainPanelCreateTest.Controls.Add(pictureBox27);
            mainPanelCreateTest.Controls.Add(label25);
            mainPanelCreateTest.Controls.Add(pictureBox21);
            mainPanelCreateTest.Controls.Add(label29);
            mainPanelCreateTest.Location = new Point(0, 0);
            mainPanelCreateTest.Margin = new Padding(4);
            mainPanelCreateTest.Name = "mainPanelCreateTest";
            mainPanelCreateTest.Size = new Size(958, 605);
            mainPanelCreateTest.TabIndex = 2;
            // 
            // panel9
            // 
            panel9.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right);
            panel9.BackgroundImage = ((Image)(resources.GetObject("panel9.BackgroundImage")));
            panel9.BackgroundImageLayout = ImageLayout.Stretch;
            panel9.Controls.Add(button4);
            panel9.Controls.Add(pictureBox26);
            panel9.Location = new Point(0, 0);
            panel9.Margin = new Padding(4);
            panel9.Name = "panel9";
            panel9.Size = new Size(964, 42);
            panel9.TabIndex = 27;
            // 
            // button4
            // 
            button4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button4.BackColor = Color.Transparent;
            button4.FlatAppearance.BorderColor = Color.FromArgb(((Int32)(((Byte)(206)))), ((Int32)(((Byte)(206)))), ((Int32)(((Byte)(195)))));
            button4.FlatAppearance.BorderSize = 0;
            button4.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button4.FlatAppearance.MouseOverBackColor = Color.FromArgb(((Int32)(((Byte)(241)))), ((Int32)(((Byte)(241)))), ((Int32)(((Byte)(235)))));
            button4.FlatStyle = FlatStyle.Flat;
            button4.Image = ((Image)(resources.GetObject("button4.Image")));
            button4.Location = new Point(892, 4);
            button4.Margin = new Padding(4);
            button4.Name = "button4";
            button4.Size = new Size(53, 34);
            button4.TabIndex = 2;
            button4.TabStop = false;
            button4.UseVisualStyleBackColor = false;
            button4.MouseLeave += button4_MouseLeave;
            button4.Click += button4_Click;
            button4.MouseEnter += button4_MouseEnter;
            // 
            // pictureBox26
            // 
            pictureBox26.BackColor = Color.Transparent;
            pictureBox26.Image = ((Image)(resources.GetObject("pictureBox26.Image")));
            pictureBox26.Location = new Point(0, 2);
            pictureBox26.Margin = new Padding(4);
            pictureBox26.Name = "pictureBox26";
            pictureBox26.Size = new Size(217, 36);
            pictureBox26.TabIndex = 0;
            pictureBox26.TabStop = false;
            // 
            // panel8
            // 
            panel8.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            panel8.BackgroundImage = ((Image)(resources.GetObject("panel8.BackgroundImage")));
            panel8.Controls.Add(next1);
            panel8.Controls.Add(button14);
            panel8.Location = new Point(0, 562);
            panel8.Margin = new Padding(4);
            panel8.Name = "panel8";
            panel8.Size = new Size(956, 42);
            panel8.TabIndex = 28;
            // 
            // next1
            // 
            next1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right)));
            next1.Enabled = false;
            next1.Location = new Point(847, 6);
            next1.Margin = new Padding(4);
            next1.Name = "next1";
            next1.Size = new Size(95, 28);
            next1.TabIndex = 0;
            next1.Text = "Next >>";
            next1.UseVisualStyleBackColor = true;
            next1.Click += next1_Click;
            // 
            // button14
            // 
            button14.Location = new Point(4, 6);
            button14.Margin = new Padding(4);
            button14.Name = "button14";
            button14.Size = new Size(95, 28);
            button14.TabIndex = 1;
            button14.Text = "Main Menu";
            button14.UseVisualStyleBackColor = true;
            button14.Click += button14_Click;
            // 
            // panel1
            // 
            panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left)));
            panel1.BackColor = Color.Beige;
            panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            panel1.Controls.Add(label9);
            panel1.Controls.Add(groupBox5);
            panel1.Location = new Point(0, 42);
            panel1.Name = "panel1";
            panel1.Size = new Size(202, 532);
            panel1.TabIndex = 84;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Tahoma", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            label9.ForeColor = Color.White;
            label9.Location = new Point(12, 3);
            label9.Name = "label9";
            label9.Size = new Size(123, 21);
            label9.TabIndex = 81;
            label9.Text = "Category List";
            label9.Click += label9_Click;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = Color.Transparent;
            groupBox5.Controls.Add(scienceLB);
            groupBox5.Controls.Add(fictionLB);
            groupBox5.Controls.Add(historyLB);
            groupBox5.Controls.Add(technologyLB);
            groupBox5.Controls.Add(mathLB);
            groupBox5.Controls.Add(sportsLB);
            groupBox5.Controls.Add(miscLB);
            groupBox5.Controls.Add(nonFictionLB);
            groupBox5.Controls.Add(readingLB);
            groupBox5.Location = new Point(3, 9);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(185, 213);
            groupBox5.TabIndex = 82;
            groupBox5.TabStop = false;
            // 
            // scienceLB
            // 
            scienceLB.AutoSize = true;
            scienceLB.BackColor = Color.Transparent;
            scienceLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            scienceLB.ForeColor = Color.White;
            scienceLB.LinkBehavior = LinkBehavior.HoverUnderline;
            scienceLB.LinkColor = Color.White;
            scienceLB.Location = new Point(18, 143);
            scienceLB.Name = "scienceLB";
            scienceLB.Size = new Size(70, 19);
            scienceLB.TabIndex = 78;
            scienceLB.TabStop = true;
            scienceLB.Text = "Science";
            scienceLB.LinkClicked += scienceLB_LinkClicked;
            // 
            // fictionLB
            // 
            fictionLB.AutoSize = true;
            fictionLB.BackColor = Color.Transparent;
            fictionLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            fictionLB.ForeColor = Color.White;
            fictionLB.ImageAlign = ContentAlignment.TopLeft;
            fictionLB.LinkBehavior = LinkBehavior.HoverUnderline;
            fictionLB.LinkColor = Color.White;
            fictionLB.Location = new Point(18, 16);
            fictionLB.Name = "fictionLB";
            fictionLB.Size = new Size(62, 19);
            fictionLB.TabIndex = 72;
            fictionLB.TabStop = true;
            fictionLB.Text = "Fiction";
            fictionLB.TextAlign = ContentAlignment.BottomRight;
            fictionLB.LinkClicked += fictionLB_LinkClicked;
            // 
            // historyLB
            // 
            historyLB.AutoSize = true;
            historyLB.BackColor = Color.Transparent;
            historyLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            historyLB.ForeColor = Color.White;
            historyLB.LinkBehavior = LinkBehavior.HoverUnderline;
            historyLB.LinkColor = Color.White;
            historyLB.Location = new Point(18, 38);
            historyLB.Name = "historyLB";
            historyLB.Size = new Size(66, 19);
            historyLB.TabIndex = 73;
            historyLB.TabStop = true;
            historyLB.Text = "History";
            historyLB.LinkClicked += historyLB_LinkClicked;
            // 
            // technologyLB
            // 
            technologyLB.AutoSize = true;
            technologyLB.BackColor = Color.Transparent;
            technologyLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            technologyLB.ForeColor = Color.White;
            technologyLB.LinkBehavior = LinkBehavior.HoverUnderline;
            technologyLB.LinkColor = Color.White;
            technologyLB.Location = new Point(18, 185);
            technologyLB.Name = "technologyLB";
            technologyLB.Size = new Size(100, 19);
            technologyLB.TabIndex = 80;
            technologyLB.TabStop = true;
            technologyLB.Text = "Technology";
            technologyLB.LinkClicked += technologyLB_LinkClicked;
            // 
            // mathLB
            // 
            mathLB.AutoSize = true;
            mathLB.BackColor = Color.Transparent;
            mathLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            mathLB.ForeColor = Color.White;
            mathLB.LinkBehavior = LinkBehavior.HoverUnderline;
            mathLB.LinkColor = Color.White;
            mathLB.Location = new Point(18, 59);
            mathLB.Name = "mathLB";
            mathLB.Size = new Size(47, 19);
            mathLB.TabIndex = 74;
            mathLB.TabStop = true;
            mathLB.Text = "Math";
            mathLB.LinkClicked += mathLB_LinkClicked;
            // 
            // sportsLB
            // 
            sportsLB.AutoSize = true;
            sportsLB.BackColor = Color.Transparent;
            sportsLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            sportsLB.ForeColor = Color.White;
            sportsLB.LinkBehavior = LinkBehavior.HoverUnderline;
            sportsLB.LinkColor = Color.White;
            sportsLB.Location = new Point(18, 164);
            sportsLB.Name = "sportsLB";
            sportsLB.Size = new Size(62, 19);
            sportsLB.TabIndex = 79;
            sportsLB.TabStop = true;
            sportsLB.Text = "Sports";
            sportsLB.LinkClicked += sportsLB_LinkClicked;
            // 
            // miscLB
            // 
            miscLB.AutoSize = true;
            miscLB.BackColor = Color.Transparent;
            miscLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            miscLB.ForeColor = Color.White;
            miscLB.LinkBehavior = LinkBehavior.HoverUnderline;
            miscLB.LinkColor = Color.White;
            miscLB.Location = new Point(18, 80);
            miscLB.Name = "miscLB";
            miscLB.Size = new Size(44, 19);
            miscLB.TabIndex = 75;
            miscLB.TabStop = true;
            miscLB.Text = "Misc";
            miscLB.LinkClicked += miscLB_LinkClicked;
            // 
            // nonFictionLB
            // 
            nonFictionLB.AutoSize = true;
            nonFictionLB.BackColor = Color.Transparent;
            nonFictionLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            nonFictionLB.ForeColor = Color.White;
            nonFictionLB.LinkBehavior = LinkBehavior.HoverUnderline;
            nonFictionLB.LinkColor = Color.White;
            nonFictionLB.Location = new Point(18, 101);
            nonFictionLB.Name = "nonFictionLB";
            nonFictionLB.Size = new Size(100, 19);
            nonFictionLB.TabIndex = 76;
            nonFictionLB.TabStop = true;
            nonFictionLB.Text = "Non-Fiction";
            nonFictionLB.LinkClicked += nonFictionLB_LinkClicked;
            // 
            // readingLB
            // 
            readingLB.AutoSize = true;
            readingLB.BackColor = Color.Transparent;
            readingLB.Font = new Font("Arial", 10.2F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((Byte)(0)));
            readingLB.ForeColor = Color.White;
            readingLB.LinkBehavior = LinkBehavior.HoverUnderline;
            readingLB.LinkColor = Color.White;
            readingLB.Location = new Point(18, 122);
            readingLB.Name = "readingLB";
            readingLB.Size = new Size(73, 19);
            readingLB.TabIndex = 77;
            readingLB.TabStop = true;
            readingLB.Text = "Reading";
            readingLB.LinkClicked += readingLB_LinkClicked;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            label1.ForeColor = Color.FromArgb(((Int32)(((Byte)(204)))), ((Int32)(((Byte)(17)))), ((Int32)(((Byte)(21)))));
            label1.Location = new Point(208, 133);
            label1.Name = "label1";
            label1.Size = new Size(215, 24);
            label1.TabIndex = 83;
            label1.Text = "Choose a Category...";
            // 
            // listView1
            // 
            listView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            listView1.BackColor = Color.White;
            listView1.BorderStyle = BorderStyle.FixedSingle;
            listView1.Columns.AddRange(new[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader5,
            columnHeader4});
            listView1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            listView1.FullRowSelect = true;
            listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView1.Location = new Point(208, 166);
            listView1.MultiSelect = false;
            listView1.Name = "listView1";
            listView1.Size = new Size(745, 389);
            listView1.TabIndex = 82;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.DoubleClick += listView1_DoubleClick;
            listView1.SelectedIndexChanged += listView1_SelectedIndexChanged;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "#";
            columnHeader1.Width = 26;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Name:";
            columnHeader2.Width = 269;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Description";
            columnHeader3.Width = 320;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Level";
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "# Words";
            columnHeader4.Width = 85;
            // 
            // pictureBox27
            // 
            pictureBox27.Image = ((Image)(resources.GetObject("pictureBox27.Image")));
            pictureBox27.Location = new Point(205, 114);
            pictureBox27.Margin = new Padding(0);
            pictureBox27.Name = "pictureBox27";
            pictureBox27.Size = new Size(348, 12);
            pictureBox27.TabIndex = 62;
            pictureBox27.TabStop = false;
            // 
            // label25
            // 
            label25.AutoEllipsis = true;
            label25.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            label25.Location = new Point(299, 71);
            label25.Margin = new Padding(4, 0, 4, 0);
            label25.MaximumSize = new Size(0, 37);
            label25.MinimumSize = new Size(448, 37);
            label25.Name = "label25";
            label25.Size = new Size(448, 37);
            label25.TabIndex = 10;
            label25.Text = "This will allow you to test your reading speed and comprehension. Tests should be taken often to record improvement and realize areas that need work. Please select a category below and press Next";
            // 
            // pictureBox21
            // 
            pictureBox21.Image = ((Image)(resources.GetObject("pictureBox21.Image")));
            pictureBox21.Location = new Point(222, 46);
            pictureBox21.Margin = new Padding(4);
            pictureBox21.Name = "pictureBox21";
            pictureBox21.Size = new Size(69, 62);
            pictureBox21.TabIndex = 30;
            pictureBox21.TabStop = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Tahoma", 14.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            label29.ForeColor = Color.Blue;
            label29.Location = new Point(302, 42);
            label29.Margin = new Padding(4, 0, 4, 0);
            label29.Name = "label29";
            label29.Size = new Size(165, 29);
            label29.TabIndex = 8;
            label29.Text = "Select a Test";
            // 
            // mainPanelReading
            // 
            mainPanelReading.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            mainPanelReading.BackColor = Color.White;
            mainPanelReading.Controls.Add(panel3);
            mainPanelReading.Controls.Add(panel2);
            mainPanelReading.Controls.Add(panel12);
            mainPanelReading.Controls.Add(improveLBL);
            mainPanelReading.Controls.Add(label5);
            mainPanelReading.Controls.Add(continueLBL);
            mainPanelReading.Controls.Add(ResultsLBL);
            mainPanelReading.Controls.Add(Start);
            mainPanelReading.Controls.Add(pictureBox1);
            mainPanelReading.Controls.Add(label3);
            mainPanelReading.Controls.Add(pictureBox2);
            mainPanelReading.Controls.Add(label4);
            mainPanelReading.Controls.Add(richTextBox1);
            mainPanelReading.Location = new Point(0, 0);
            mainPanelReading.Margin = new Padding(4);
            mainPanelReading.Name = "mainPanelReading";
            mainPanelReading.Size = new Size(958, 605);
            mainPanelReading.TabIndex = 3;
            // 
            // panel3
            // 
            panel3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            panel3.BackgroundImage = ((Image)(resources.GetObject("panel3.BackgroundImage")));
            panel3.BackgroundImageLayout = ImageLayout.Stretch;
            panel3.Controls.Add(pictureBox3);
            panel3.Controls.Add(button3);
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(4);
            panel3.Name = "panel3";
            panel3.Size = new Size(964, 42);
            panel3.TabIndex = 27;
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = Color.Transparent;
            pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            pictureBox3.Location = new Point(0, 2);
            pictureBox3.Margin = new Padding(4);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(217, 36);
            pictureBox3.TabIndex = 0;
            pictureBox3.TabStop = false;
            // 
            // button3
            // 
            button3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button3.BackColor = Color.Transparent;
            button3.FlatAppearance.BorderColor = Color.FromArgb(((Int32)(((Byte)(206)))), ((Int32)(((Byte)(206)))), ((Int32)(((Byte)(195)))));
            button3.FlatAppearance.BorderSize = 0;
            button3.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button3.FlatAppearance.MouseOverBackColor = Color.FromArgb(((Int32)(((Byte)(241)))), ((Int32)(((Byte)(241)))), ((Int32)(((Byte)(235)))));
            button3.FlatStyle = FlatStyle.Flat;
            button3.Image = ((Image)(resources.GetObject("button3.Image")));
            button3.Location = new Point(892, 4);
            button3.Margin = new Padding(4);
            button3.Name = "button3";
            button3.Size = new Size(53, 34);
            button3.TabIndex = 2;
            button3.TabStop = false;
            button3.UseVisualStyleBackColor = false;
            button3.MouseLeave += button3_MouseLeave;
            button3.Click += button4_Click;
            button3.MouseEnter += button3_MouseEnter;
            // 
            // panel2
            // 
            panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            panel2.BackgroundImage = ((Image)(resources.GetObject("panel2.BackgroundImage")));
            panel2.Controls.Add(back1);
            panel2.Controls.Add(takeTestBtn);
            panel2.Controls.Add(button2);
            panel2.Controls.Add(Stop);
            panel2.Location = new Point(0, 562);
            panel2.Margin = new Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new Size(956, 42);
            panel2.TabIndex = 28;
            // 
            // back1
            // 
            back1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            back1.Location = new Point(748, 6);
            back1.Name = "back1";
            back1.Size = new Size(78, 28);
            back1.TabIndex = 3;
            back1.Text = "<< Back";
            back1.UseVisualStyleBackColor = true;
            back1.Click += back1_Click;
            // 
            // takeTestBtn
            // 
            takeTestBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            takeTestBtn.Enabled = false;
            takeTestBtn.Location = new Point(832, 6);
            takeTestBtn.Name = "takeTestBtn";
            takeTestBtn.Size = new Size(111, 28);
            takeTestBtn.TabIndex = 2;
            takeTestBtn.Text = "Take Test";
            takeTestBtn.UseVisualStyleBackColor = true;
            takeTestBtn.Click += takeTestBtn_Click;
            // 
            // button2
            // 
            button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            button2.Location = new Point(4, 6);
            button2.Margin = new Padding(4);
            button2.Name = "button2";
            button2.Size = new Size(95, 28);
            button2.TabIndex = 1;
            button2.Text = "Main Menu";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // Stop
            // 
            Stop.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            Stop.Enabled = false;
            Stop.Location = new Point(348, 6);
            Stop.Name = "Stop";
            Stop.Size = new Size(240, 28);
            Stop.TabIndex = 65;
            Stop.Text = "Stop";
            Stop.UseVisualStyleBackColor = true;
            Stop.Visible = false;
            Stop.Click += Stop_Click;
            // 
            // panel12
            // 
            panel12.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left))));
            panel12.BackColor = Color.Beige;
            panel12.BackgroundImage = ((Image)(resources.GetObject("panel12.BackgroundImage")));
            panel12.Controls.Add(label2);
            panel12.Controls.Add(timeLBL);
            panel12.Controls.Add(level);
            panel12.Location = new Point(0, 36);
            panel12.Name = "panel12";
            panel12.Size = new Size(193, 529);
            panel12.TabIndex = 74;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            label2.ForeColor = Color.Transparent;
            label2.Location = new Point(3, 35);
            label2.Name = "label2";
            label2.Size = new Size(73, 21);
            label2.TabIndex = 69;
            label2.Text = "Results";
            label2.Visible = false;
            // 
            // timeLBL
            // 
            timeLBL.AutoSize = true;
            timeLBL.BackColor = Color.Transparent;
            timeLBL.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            timeLBL.ForeColor = Color.Transparent;
            timeLBL.Location = new Point(30, 54);
            timeLBL.Name = "timeLBL";
            timeLBL.Size = new Size(51, 18);
            timeLBL.TabIndex = 70;
            timeLBL.Text = "Time: ";
            timeLBL.Visible = false;
            // 
            // level
            // 
            level.AutoSize = true;
            level.BackColor = Color.Transparent;
            level.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            level.ForeColor = Color.Transparent;
            level.Location = new Point(30, 75);
            level.Name = "level";
            level.Size = new Size(46, 18);
            level.TabIndex = 72;
            level.Text = "Level:";
            level.Visible = false;
            // 
            // improveLBL
            // 
            improveLBL.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            improveLBL.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            improveLBL.Location = new Point(202, 201);
            improveLBL.MinimumSize = new Size(420, 146);
            improveLBL.Name = "improveLBL";
            improveLBL.Size = new Size(747, 146);
            improveLBL.TabIndex = 73;
            improveLBL.Text = "Your level of reading is ";
            improveLBL.TextAlign = ContentAlignment.TopCenter;
            improveLBL.Visible = false;
            // 
            // label5
            // 
            label5.Anchor = (((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right))));
            label5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            label5.Location = new Point(199, 173);
            label5.MinimumSize = new Size(356, 20);
            label5.Name = "label5";
            label5.Size = new Size(746, 20);
            label5.TabIndex = 71;
            label5.Text = "Equation: Number of Words / Number of Minutes";
            label5.TextAlign = ContentAlignment.TopCenter;
            label5.Visible = false;
            // 
            // continueLBL
            // 
            continueLBL.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            continueLBL.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            continueLBL.Location = new Point(194, 715);
            continueLBL.MinimumSize = new Size(400, 18);
            continueLBL.Name = "continueLBL";
            continueLBL.Size = new Size(755, 18);
            continueLBL.TabIndex = 67;
            continueLBL.Text = "Press \"Take Test\" in the lower right hand corner to continue";
            continueLBL.TextAlign = ContentAlignment.TopCenter;
            continueLBL.Visible = false;
            // 
            // ResultsLBL
            // 
            ResultsLBL.Anchor = (((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right))));
            ResultsLBL.Font = new Font("Tahoma", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            ResultsLBL.Location = new Point(196, 152);
            ResultsLBL.MinimumSize = new Size(372, 20);
            ResultsLBL.Name = "ResultsLBL";
            ResultsLBL.Size = new Size(749, 20);
            ResultsLBL.TabIndex = 66;
            ResultsLBL.Text = "You Read 000 words at 000 WPM";
            ResultsLBL.TextAlign = ContentAlignment.TopCenter;
            ResultsLBL.Visible = false;
            // 
            // Start
            // 
            Start.Anchor = (((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right))));
            Start.Location = new Point(415, 140);
            Start.Name = "Start";
            Start.Size = new Size(220, 24);
            Start.TabIndex = 64;
            Start.Text = "Start";
            Start.UseVisualStyleBackColor = true;
            Start.Click += Start_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new Point(196, 121);
            pictureBox1.Margin = new Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(348, 12);
            pictureBox1.TabIndex = 62;
            pictureBox1.TabStop = false;
            // 
            // label3
            // 
            label3.AutoEllipsis = true;
            label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            label3.Location = new Point(273, 82);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.MaximumSize = new Size(0, 37);
            label3.MinimumSize = new Size(448, 37);
            label3.Name = "label3";
            label3.Size = new Size(448, 37);
            label3.TabIndex = 10;
            label3.Text = "To begin press the start button.  When you are finished press stop! To continue, take the test and rate your comprehension.";
            // 
            // pictureBox2
            // 
            pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            pictureBox2.Location = new Point(196, 51);
            pictureBox2.Margin = new Padding(4);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(69, 62);
            pictureBox2.TabIndex = 30;
            pictureBox2.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Tahoma", 14.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(273, 47);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(176, 29);
            label4.TabIndex = 8;
            label4.Text = "Start Reading";
            // 
            // richTextBox1
            // 
            richTextBox1.Anchor = (((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right))));
            richTextBox1.BorderStyle = BorderStyle.None;
            richTextBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            richTextBox1.Location = new Point(197, 133);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new Size(748, 422);
            richTextBox1.TabIndex = 63;
            richTextBox1.Text = "";
            richTextBox1.Visible = false;
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // mainPanelQuestions
            // 
            mainPanelQuestions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            mainPanelQuestions.BackColor = Color.White;
            mainPanelQuestions.Controls.Add(groupBox1);
            mainPanelQuestions.Controls.Add(pictureBox4);
            mainPanelQuestions.Controls.Add(label13);
            mainPanelQuestions.Controls.Add(pictureBox5);
            mainPanelQuestions.Controls.Add(label14);
            mainPanelQuestions.Controls.Add(panel5);
            mainPanelQuestions.Controls.Add(panel6);
            mainPanelQuestions.Controls.Add(panel4);
            mainPanelQuestions.Location = new Point(0, 0);
            mainPanelQuestions.Margin = new Padding(4);
            mainPanelQuestions.Name = "mainPanelQuestions";
            mainPanelQuestions.Size = new Size(956, 605);
            mainPanelQuestions.TabIndex = 4;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = (((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right))));
            groupBox1.Controls.Add(finish);
            groupBox1.Controls.Add(nextQuestion);
            groupBox1.Controls.Add(answer4RD);
            groupBox1.Controls.Add(answer3RD);
            groupBox1.Controls.Add(answer2RD);
            groupBox1.Controls.Add(answer1RD);
            groupBox1.Controls.Add(QuestionLBL);
            groupBox1.Location = new Point(222, 143);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(719, 412);
            groupBox1.TabIndex = 65;
            groupBox1.TabStop = false;
            groupBox1.Text = "Question 1 of 1";
            // 
            // finish
            // 
            finish.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            finish.Enabled = false;
            finish.Location = new Point(602, 377);
            finish.Name = "finish";
            finish.Size = new Size(111, 28);
            finish.TabIndex = 2;
            finish.Text = "Results";
            finish.UseVisualStyleBackColor = true;
            finish.Visible = false;
            finish.Click += finish_Click;
            // 
            // nextQuestion
            // 
            nextQuestion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            nextQuestion.Enabled = false;
            nextQuestion.Location = new Point(601, 376);
            nextQuestion.Name = "nextQuestion";
            nextQuestion.Size = new Size(112, 30);
            nextQuestion.TabIndex = 69;
            nextQuestion.Text = "Next Question";
            nextQuestion.UseVisualStyleBackColor = true;
            nextQuestion.Click += nextQuestion_Click;
            // 
            // answer4RD
            // 
            answer4RD.AutoSize = true;
            answer4RD.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            answer4RD.Location = new Point(41, 149);
            answer4RD.Name = "answer4RD";
            answer4RD.Size = new Size(17, 16);
            answer4RD.TabIndex = 68;
            answer4RD.TabStop = true;
            answer4RD.UseVisualStyleBackColor = true;
            answer4RD.CheckedChanged += answer4RD_CheckedChanged;
            // 
            // answer3RD
            // 
            answer3RD.AutoSize = true;
            answer3RD.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            answer3RD.Location = new Point(41, 127);
            answer3RD.Name = "answer3RD";
            answer3RD.Size = new Size(17, 16);
            answer3RD.TabIndex = 67;
            answer3RD.TabStop = true;
            answer3RD.UseVisualStyleBackColor = true;
            answer3RD.CheckedChanged += answer3RD_CheckedChanged;
            // 
            // answer2RD
            // 
            answer2RD.AutoSize = true;
            answer2RD.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            answer2RD.Location = new Point(41, 105);
            answer2RD.Name = "answer2RD";
            answer2RD.Size = new Size(17, 16);
            answer2RD.TabIndex = 66;
            answer2RD.TabStop = true;
            answer2RD.UseVisualStyleBackColor = true;
            answer2RD.CheckedChanged += answer2RD_CheckedChanged;
            // 
            // answer1RD
            // 
            answer1RD.AutoSize = true;
            answer1RD.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            answer1RD.Location = new Point(41, 81);
            answer1RD.Name = "answer1RD";
            answer1RD.Size = new Size(17, 16);
            answer1RD.TabIndex = 65;
            answer1RD.TabStop = true;
            answer1RD.UseVisualStyleBackColor = true;
            answer1RD.CheckedChanged += answer1RD_CheckedChanged;
            // 
            // QuestionLBL
            // 
            QuestionLBL.Font = new Font("Tahoma", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            QuestionLBL.Location = new Point(15, 32);
            QuestionLBL.MinimumSize = new Size(533, 0);
            QuestionLBL.Name = "QuestionLBL";
            QuestionLBL.Size = new Size(533, 46);
            QuestionLBL.TabIndex = 64;
            QuestionLBL.Text = "1.";
            // 
            // pictureBox4
            // 
            pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            pictureBox4.Location = new Point(227, 124);
            pictureBox4.Margin = new Padding(0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(348, 12);
            pictureBox4.TabIndex = 62;
            pictureBox4.TabStop = false;
            // 
            // label13
            // 
            label13.AutoEllipsis = true;
            label13.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            label13.Location = new Point(301, 76);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.MaximumSize = new Size(0, 37);
            label13.MinimumSize = new Size(448, 37);
            label13.Name = "label13";
            label13.Size = new Size(448, 37);
            label13.TabIndex = 10;
            label13.Text = "Answer the question below and press \"Next Question\" to continue. When you are finished click \"Results\".";
            // 
            // pictureBox5
            // 
            pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
            pictureBox5.Location = new Point(222, 47);
            pictureBox5.Margin = new Padding(4);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(69, 62);
            pictureBox5.TabIndex = 30;
            pictureBox5.TabStop = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Tahoma", 14.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            label14.ForeColor = Color.Blue;
            label14.Location = new Point(299, 47);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(138, 29);
            label14.TabIndex = 8;
            label14.Text = "Begin Test";
            // 
            // panel5
            // 
            panel5.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            panel5.BackgroundImage = ((Image)(resources.GetObject("panel5.BackgroundImage")));
            panel5.Controls.Add(button7);
            panel5.Location = new Point(0, 562);
            panel5.Margin = new Padding(4);
            panel5.Name = "panel5";
            panel5.Size = new Size(954, 42);
            panel5.TabIndex = 28;
            // 
            // button7
            // 
            button7.Location = new Point(4, 6);
            button7.Margin = new Padding(4);
            button7.Name = "button7";
            button7.Size = new Size(95, 28);
            button7.TabIndex = 1;
            button7.Text = "Main Menu";
            button7.UseVisualStyleBackColor = true;
            button7.Click += button7_Click;
            // 
            // panel6
            // 
            panel6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            panel6.BackgroundImage = ((Image)(resources.GetObject("panel6.BackgroundImage")));
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Controls.Add(button9);
            panel6.Controls.Add(pictureBox6);
            panel6.Location = new Point(0, 0);
            panel6.Margin = new Padding(4);
            panel6.Name = "panel6";
            panel6.Size = new Size(962, 42);
            panel6.TabIndex = 27;
            // 
            // button9
            // 
            button9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button9.BackColor = Color.Transparent;
            button9.FlatAppearance.BorderColor = Color.FromArgb(((Int32)(((Byte)(206)))), ((Int32)(((Byte)(206)))), ((Int32)(((Byte)(195)))));
            button9.FlatAppearance.BorderSize = 0;
            button9.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button9.FlatAppearance.MouseOverBackColor = Color.FromArgb(((Int32)(((Byte)(241)))), ((Int32)(((Byte)(241)))), ((Int32)(((Byte)(235)))));
            button9.FlatStyle = FlatStyle.Flat;
            button9.Image = ((Image)(resources.GetObject("button9.Image")));
            button9.Location = new Point(890, 4);
            button9.Margin = new Padding(4);
            button9.Name = "button9";
            button9.Size = new Size(53, 34);
            button9.TabIndex = 2;
            button9.TabStop = false;
            button9.UseVisualStyleBackColor = false;
            button9.MouseLeave += button9_MouseLeave;
            button9.Click += button4_Click;
            button9.MouseEnter += button9_MouseEnter;
            // 
            // pictureBox6
            // 
            pictureBox6.BackColor = Color.Transparent;
            pictureBox6.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
            pictureBox6.Location = new Point(0, 2);
            pictureBox6.Margin = new Padding(4);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(217, 36);
            pictureBox6.TabIndex = 0;
            pictureBox6.TabStop = false;
            // 
            // panel4
            // 
            panel4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left)));
            panel4.BackColor = Color.Beige;
            panel4.BackgroundImage = ((Image)(resources.GetObject("panel4.BackgroundImage")));
            panel4.BackgroundImageLayout = ImageLayout.Stretch;
            panel4.Location = new Point(0, 41);
            panel4.Name = "panel4";
            panel4.Size = new Size(215, 532);
            panel4.TabIndex = 63;
            // 
            // mainPanelResults
            // 
            mainPanelResults.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            mainPanelResults.BackColor = Color.White;
            mainPanelResults.Controls.Add(groupBox2);
            mainPanelResults.Controls.Add(pictureBox7);
            mainPanelResults.Controls.Add(label7);
            mainPanelResults.Controls.Add(pictureBox8);
            mainPanelResults.Controls.Add(label8);
            mainPanelResults.Controls.Add(panel7);
            mainPanelResults.Controls.Add(panel10);
            mainPanelResults.Controls.Add(panel11);
            mainPanelResults.Location = new Point(0, 0);
            mainPanelResults.Margin = new Padding(4);
            mainPanelResults.Name = "mainPanelResults";
            mainPanelResults.Size = new Size(956, 605);
            mainPanelResults.TabIndex = 66;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = (((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right))));
            groupBox2.Controls.Add(zedGraphControl1);
            groupBox2.Controls.Add(groupBox3);
            groupBox2.Controls.Add(improveLBL2);
            groupBox2.Controls.Add(resultsLabel);
            groupBox2.Location = new Point(222, 143);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(719, 412);
            groupBox2.TabIndex = 65;
            groupBox2.TabStop = false;
            groupBox2.Text = "Results";
            // 
            // zedGraphControl1
            // 
            zedGraphControl1.Anchor = (((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right))));
            zedGraphControl1.IsAutoScrollRange = false;
            zedGraphControl1.IsEnableHPan = true;
            zedGraphControl1.IsEnableHZoom = true;
            zedGraphControl1.IsEnableVPan = true;
            zedGraphControl1.IsEnableVZoom = true;
            zedGraphControl1.IsPrintFillPage = true;
            zedGraphControl1.IsPrintKeepAspectRatio = true;
            zedGraphControl1.IsScrollY2 = false;
            zedGraphControl1.IsShowContextMenu = true;
            zedGraphControl1.IsShowCopyMessage = true;
            zedGraphControl1.IsShowCursorValues = false;
            zedGraphControl1.IsShowHScrollBar = false;
            zedGraphControl1.IsShowPointValues = false;
            zedGraphControl1.IsShowVScrollBar = false;
            zedGraphControl1.IsZoomOnMouseCenter = false;
            zedGraphControl1.Location = new Point(251, 207);
            zedGraphControl1.Name = "zedGraphControl1";
            zedGraphControl1.PanButtons = MouseButtons.Left;
            zedGraphControl1.PanButtons2 = MouseButtons.Middle;
            zedGraphControl1.PanModifierKeys2 = Keys.None;
            zedGraphControl1.PointDateFormat = "g";
            zedGraphControl1.PointValueFormat = "G";
            zedGraphControl1.ScrollMaxX = 0D;
            zedGraphControl1.ScrollMaxY = 0D;
            zedGraphControl1.ScrollMaxY2 = 0D;
            zedGraphControl1.ScrollMinX = 0D;
            zedGraphControl1.ScrollMinY = 0D;
            zedGraphControl1.ScrollMinY2 = 0D;
            zedGraphControl1.Size = new Size(462, 198);
            zedGraphControl1.TabIndex = 7;
            zedGraphControl1.ZoomButtons = MouseButtons.Left;
            zedGraphControl1.ZoomButtons2 = MouseButtons.None;
            zedGraphControl1.ZoomModifierKeys = Keys.None;
            zedGraphControl1.ZoomModifierKeys2 = Keys.None;
            zedGraphControl1.ZoomStepFraction = 0.1D;
            zedGraphControl1.Load += zedGraphControl1_Load;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(rating);
            groupBox3.Controls.Add(comprehension);
            groupBox3.Controls.Add(effectiveSpeed);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(initialSpeed);
            groupBox3.Location = new Point(7, 204);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(238, 103);
            groupBox3.TabIndex = 5;
            groupBox3.TabStop = false;
            // 
            // rating
            // 
            rating.AutoSize = true;
            rating.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            rating.Location = new Point(97, 75);
            rating.Name = "rating";
            rating.Size = new Size(53, 18);
            rating.TabIndex = 7;
            rating.Text = "Rating:";
            // 
            // comprehension
            // 
            comprehension.AutoSize = true;
            comprehension.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            comprehension.Location = new Point(37, 57);
            comprehension.Name = "comprehension";
            comprehension.Size = new Size(113, 18);
            comprehension.TabIndex = 6;
            comprehension.Text = "Comprehension:";
            // 
            // effectiveSpeed
            // 
            effectiveSpeed.AutoSize = true;
            effectiveSpeed.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            effectiveSpeed.Location = new Point(36, 39);
            effectiveSpeed.Name = "effectiveSpeed";
            effectiveSpeed.Size = new Size(114, 18);
            effectiveSpeed.TabIndex = 5;
            effectiveSpeed.Text = "Effective Speed:";
            // 
            // label10
            // 
            label10.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            label10.AutoSize = true;
            label10.Font = new Font("Tahoma", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            label10.Location = new Point(6, 0);
            label10.Name = "label10";
            label10.Size = new Size(129, 21);
            label10.TabIndex = 2;
            label10.Text = "Recored Stats";
            // 
            // initialSpeed
            // 
            initialSpeed.AutoSize = true;
            initialSpeed.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            initialSpeed.Location = new Point(59, 21);
            initialSpeed.Name = "initialSpeed";
            initialSpeed.Size = new Size(91, 18);
            initialSpeed.TabIndex = 4;
            initialSpeed.Text = "Initial Speed:";
            // 
            // improveLBL2
            // 
            improveLBL2.Anchor = (((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)))));
            improveLBL2.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            improveLBL2.Location = new Point(16, 102);
            improveLBL2.MinimumSize = new Size(0, 61);
            improveLBL2.Name = "improveLBL2";
            improveLBL2.Size = new Size(697, 99);
            improveLBL2.TabIndex = 3;
            improveLBL2.Text = "label11";
            improveLBL2.TextAlign = ContentAlignment.TopCenter;
            // 
            // resultsLabel
            // 
            resultsLabel.Anchor = (((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)))));
            resultsLabel.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            resultsLabel.Location = new Point(16, 24);
            resultsLabel.MinimumSize = new Size(511, 50);
            resultsLabel.Name = "resultsLabel";
            resultsLabel.Size = new Size(697, 78);
            resultsLabel.TabIndex = 1;
            resultsLabel.Text = "You got 0 correct out of 0 questions for 0%.  Your effective reading rate is";
            resultsLabel.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox7
            // 
            pictureBox7.Image = ((Image)(resources.GetObject("pictureBox7.Image")));
            pictureBox7.Location = new Point(222, 117);
            pictureBox7.Margin = new Padding(0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(348, 12);
            pictureBox7.TabIndex = 62;
            pictureBox7.TabStop = false;
            // 
            // label7
            // 
            label7.AutoEllipsis = true;
            label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            label7.Location = new Point(301, 76);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.MaximumSize = new Size(0, 37);
            label7.MinimumSize = new Size(448, 37);
            label7.Name = "label7";
            label7.Size = new Size(448, 37);
            label7.TabIndex = 10;
            label7.Text = "These are the results of your Reading Speed and Comprehension.";
            // 
            // pictureBox8
            // 
            pictureBox8.Image = ((Image)(resources.GetObject("pictureBox8.Image")));
            pictureBox8.Location = new Point(222, 47);
            pictureBox8.Margin = new Padding(4);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(69, 62);
            pictureBox8.TabIndex = 30;
            pictureBox8.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Tahoma", 14.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(299, 47);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(100, 29);
            label8.TabIndex = 8;
            label8.Text = "Results";
            // 
            // panel7
            // 
            panel7.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            panel7.BackgroundImage = ((Image)(resources.GetObject("panel7.BackgroundImage")));
            panel7.Controls.Add(button1);
            panel7.Controls.Add(button5);
            panel7.Location = new Point(0, 562);
            panel7.Margin = new Padding(4);
            panel7.Name = "panel7";
            panel7.Size = new Size(954, 42);
            panel7.TabIndex = 28;
            // 
            // button1
            // 
            button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            button1.Location = new Point(721, 6);
            button1.Name = "button1";
            button1.Size = new Size(111, 28);
            button1.TabIndex = 3;
            button1.Text = "<< Back";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button5
            // 
            button5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            button5.Location = new Point(838, 6);
            button5.Name = "button5";
            button5.Size = new Size(111, 28);
            button5.TabIndex = 2;
            button5.Text = "Done";
            button5.UseVisualStyleBackColor = true;
            button5.Click += button5_Click;
            // 
            // panel10
            // 
            panel10.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            panel10.BackgroundImage = ((Image)(resources.GetObject("panel10.BackgroundImage")));
            panel10.BackgroundImageLayout = ImageLayout.Stretch;
            panel10.Controls.Add(button8);
            panel10.Controls.Add(pictureBox9);
            panel10.Location = new Point(0, 0);
            panel10.Margin = new Padding(4);
            panel10.Name = "panel10";
            panel10.Size = new Size(962, 42);
            panel10.TabIndex = 27;
            // 
            // button8
            // 
            button8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button8.BackColor = Color.Transparent;
            button8.FlatAppearance.BorderColor = Color.FromArgb(((Int32)(((Byte)(206)))), ((Int32)(((Byte)(206)))), ((Int32)(((Byte)(195)))));
            button8.FlatAppearance.BorderSize = 0;
            button8.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button8.FlatAppearance.MouseOverBackColor = Color.FromArgb(((Int32)(((Byte)(241)))), ((Int32)(((Byte)(241)))), ((Int32)(((Byte)(235)))));
            button8.FlatStyle = FlatStyle.Flat;
            button8.Image = ((Image)(resources.GetObject("button8.Image")));
            button8.Location = new Point(890, 4);
            button8.Margin = new Padding(4);
            button8.Name = "button8";
            button8.Size = new Size(53, 34);
            button8.TabIndex = 2;
            button8.TabStop = false;
            button8.UseVisualStyleBackColor = false;
            button8.MouseLeave += button8_MouseLeave;
            button8.Click += button4_Click;
            button8.MouseEnter += button8_MouseEnter;
            // 
            // pictureBox9
            // 
            pictureBox9.BackColor = Color.Transparent;
            pictureBox9.Image = ((Image)(resources.GetObject("pictureBox9.Image")));
            pictureBox9.Location = new Point(0, 2);
            pictureBox9.Margin = new Padding(4);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(217, 36);
            pictureBox9.TabIndex = 0;
            pictureBox9.TabStop = false;
            // 
            // panel11
            // 
            panel11.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left)));
            panel11.BackColor = Color.Beige;
            panel11.BackgroundImage = ((Image)(resources.GetObject("panel11.BackgroundImage")));
            panel11.BackgroundImageLayout = ImageLayout.Stretch;
            panel11.Controls.Add(label6);
            panel11.Controls.Add(groupBox4);
            panel11.Location = new Point(0, 41);
            panel11.Name = "panel11";
            panel11.Size = new Size(215, 532);
            panel11.TabIndex = 63;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Tahoma", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            label6.ForeColor = Color.White;
            label6.Location = new Point(11, 22);
            label6.Name = "label6";
            label6.Size = new Size(79, 23);
            label6.TabIndex = 66;
            label6.Text = "Answers";
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.Transparent;
            groupBox4.Controls.Add(resultsLV);
            groupBox4.Location = new Point(3, 30);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(200, 452);
            groupBox4.TabIndex = 67;
            groupBox4.TabStop = false;
            // 
            // resultsLV
            // 
            resultsLV.BackColor = Color.White;
            resultsLV.BackgroundImage = ((Image)(resources.GetObject("resultsLV.BackgroundImage")));
            resultsLV.BackgroundImageTiled = true;
            resultsLV.BorderStyle = BorderStyle.None;
            resultsLV.Columns.AddRange(new[] {
            columnHeader6});
            resultsLV.Font = new Font("Tahoma", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            resultsLV.ForeColor = Color.White;
            resultsLV.GridLines = true;
            resultsLV.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            resultsLV.Location = new Point(3, 18);
            resultsLV.Name = "resultsLV";
            resultsLV.Size = new Size(190, 428);
            resultsLV.TabIndex = 65;
            resultsLV.UseCompatibleStateImageBehavior = false;
            resultsLV.View = View.List;
            resultsLV.SelectedIndexChanged += resultsLV_SelectedIndexChanged;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "";
            columnHeader6.Width = 400;
            // 
            // TakeTest
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(956, 601);
            Controls.Add(mainPanelResults);
            Controls.Add(mainPanelQuestions);
            Controls.Add(mainPanelCreateTest);
            Controls.Add(mainPanelReading);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MinimumSize = new Size(500, 500);
            Name = "TakeTest";
            Text = "Take Comprehension Test";
            FormClosed += TakeTest_FormClosed;
            Load += TakeTest_Load;
            mainPanelCreateTest.ResumeLayout(false);
            mainPanelCreateTest.PerformLayout();
            panel9.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox26)).EndInit();
            panel8.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((ISupportInitialize)(pictureBox27)).EndInit();
            ((ISupportInitialize)(pictureBox21)).EndInit();
            mainPanelReading.ResumeLayout(false);
            mainPanelReading.PerformLayout();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox3)).EndInit();
            panel2.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ((ISupportInitialize)(pictureBox2)).EndInit();
            mainPanelQuestions.ResumeLayout(false);
            mainPanelQuestions.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)(pictureBox4)).EndInit();
            ((ISupportInitialize)(pictureBox5)).EndInit();
            panel5.ResumeLayout(false);
            panel6.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox6)).EndInit();
            mainPanelResults.ResumeLayout(false);
            mainPanelResults.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)(pictureBox7)).EndInit();
            ((ISupportInitialize)(pictureBox8)).EndInit();
            panel7.ResumeLayout(false);
            panel10.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox9)).EndInit();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            groupBox4.ResumeLayout(false);
            ResumeLayout(false);

        }

        // this function loads the list of tests from the directory and loads type/name
        private void TakeTest_Load(object sender, EventArgs e)
        {
            // Starts on the test-selection panel with the other three disabled.
            DisableAllPanels();
            mainPanelCreateTest.Enabled = true;
            mainPanelCreateTest.BringToFront();
            var path = Application.StartupPath + "\\Tests\\";

            if (!Directory.Exists(path))
            {
                MessageBox.Show(
                    "Error 1020: You have no tests to take.  These tests must have been deleted or moved.  Please create a test or contact support.",
                    "Error 1020");
                // With no Tests folder the form closes right away; the category links keep their
                // designer text.
                Close();
            }
            else
            {
                string[] fileEntries = Directory.GetFiles(path);
                var count = fileEntries.Length;
                if (count <= 0)
                {
                    // An empty folder is handled the same way as a missing one.
                    MessageBox.Show(
                        "Error 1020: You have no tests to take.  These tests must have been deleted or moved.  Please create a test or contact support.",
                        "Error 1020");
                    Close();
                }
                else
                {
                    // Rows are indexed by file position, so a skipped file leaves a null row that
                    // loadCategory never matches.
                    myTests = new string[count, 4];
                    // Shows a progress window while the files are read, with one step per file.
                    var progress = new LoadingProgress();
                    progress.Show();
                    progress.progressBar1.Maximum = fileEntries.Length;

                    for (var i = 0; i < fileEntries.Length; i++)
                    {
                        // Reads this order from a matching file: header string, name, date as a
                        // double, question count and level as Int16, category, then the encrypted
                        // body.
                        var fs = new FileStream(fileEntries[i], FileMode.Open, FileAccess.Read);
                        var br = new BinaryReader(fs);
                        try
                        {
                            // Only files whose first string equals the expected header are loaded;
                            // other files are skipped without a message.
                            if (string.Compare(br.ReadString(), "ionReader Pro") == 0)
                            {
                                var strName = br.ReadString();
                                var objDate = br.ReadDouble();
                                var Questions = br.ReadInt16();
                                var Level = br.ReadInt16();
                                var Type = br.ReadString();
                                // Every Decrypt call in this form uses the same passphrase, salt,
                                // SHA1, two iterations, IV and 256-bit key size, so every
                                // encrypted string must have been written with these settings.
                                var bodyText =
                                    Decrypt(br.ReadString(), "PASSPHRASE_PLACEHOLDER", "salt", "SHA1", 2, "IV_PLACEHOLDER16", 256);

                                //add to arrays
                                myTests[i, 0] = strName;
                                myTests[i, 1] = Convert.ToString(Level);
                                myTests[i, 2] = Type;
                                myTests[i, 3] = bodyText;

                                // Counts the file under its category; a category that matches none
                                // of the nine names is stored but not counted.
                                UpdateCatCount(Type);

                                // Sets the bar to the zero-based file index, so after the last
                                // file it shows Maximum minus one.
                                progress.progressBar1.Value = i;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            // A read or decrypt failure lands in the empty catch. The file is
                            // closed here and the loop moves on to the next one.
                            br.Close();
                            fs.Close();
                        }
                    }

                    // Link labels are refreshed once, after all files are counted.
                    UpdateCatDisplay();
                    progress.Close();
                }
            }
        }

        /// <summary>
        /// Reverses the test-file encryption and returns the text. The key is derived from the
        /// passphrase and salt (salt as UTF-16 bytes) with PasswordDeriveBytes, taking keySize/8
        /// bytes, so 256 gives 32. The IV is the ASCII bytes of initVector and must be 16 bytes for
        /// Rijndael's default 128-bit block. The input is Base64; a bad string throws
        /// FormatException, and a wrong key or padding throws CryptographicException. Callers catch
        /// both.
        /// </summary>
        private string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm,
            int passwordIterations, string initVector, int keySize)
        {
            var initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            var saltValueBytes = Encoding.Unicode.GetBytes(saltValue);
            var cipherTextBytes = Convert.FromBase64String(cipherText);
            var password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            var keyBytes = password.GetBytes(keySize / 8);
            var symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // Padded CBC output is never shorter than its plaintext, so a buffer the size of the
            // ciphertext can hold the result.
            var plainTextBytes = new byte[cipherTextBytes.Length];
            var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            // Only the decryptedByteCount bytes read are decoded as UTF-8, so the unused tail of
            // the buffer is dropped.
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }

        private void UpdateCatCount(string Category)
        {
            // Matching is exact and case-sensitive: "fiction" would not be counted.
            if (string.Compare(Category, "Fiction") == 0)
                iFiction = iFiction + 1;
            else if (string.Compare(Category, "History") == 0)
                iHistory = iHistory + 1;
            else if (string.Compare(Category, "Math") == 0)
                iMath = iMath + 1;
            else if (string.Compare(Category, "Misc") == 0)
                iMisc = iMisc + 1;
            else if (string.Compare(Category, "Non-Fiction") == 0)
                iNon = iNon + 1;
            else if (string.Compare(Category, "Reading") == 0)
                iReading = iReading + 1;
            else if (string.Compare(Category, "Science") == 0)
                iScience = iScience + 1;
            else if (string.Compare(Category, "Sports") == 0)
                iSports = iSports + 1;
            else if (string.Compare(Category, "Technology") == 0)
                iTechnology = iTechnology + 1;
        }

        /// <summary>
        /// Each link shows its category and count, for example "Fiction (3)" after three Fiction
        /// files loaded.
        /// </summary>
        private void UpdateCatDisplay()
        {
            fictionLB.Text = "Fiction (" + Convert.ToString(iFiction) + ")";
            historyLB.Text = "History (" + Convert.ToString(iHistory) + ")";
            mathLB.Text = "Math (" + iMath + ")";
            miscLB.Text = "Misc (" + Convert.ToString(iMisc) + ")";
            nonFictionLB.Text = "Non-Fiction (" + Convert.ToString(iNon) + ")";
            readingLB.Text = "Reading (" + Convert.ToString(iReading) + ")";
            scienceLB.Text = "Science (" + Convert.ToString(iScience) + ")";
            sportsLB.Text = "Sports (" + Convert.ToString(iSports) + ")";
            technologyLB.Text = "Technology (" + Convert.ToString(iTechnology) + ")";
        }

        /// <summary>
        /// Each category link fills the list with only the tests whose stored category equals that
        /// exact text.
        /// </summary>
        private void miscLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("Misc");
        }

        /// <summary>
        /// Rebuilds the test list for one category. Rows are numbered from 1 in file order,
        /// skipping tests from other categories.
        /// </summary>
        private void loadCategory(string Cat)
        {
            var listCount = 1;
            listView1.Items.Clear();
            // Clearing the list drops any selection, so Next stays disabled until a new row is
            // picked.
            next1.Enabled = false;
            label1.Text = "Category: " + Cat;

            for (var i = 0; i < myTests.GetLength(0); i++)
            {
                if (string.Compare(myTests[i, 2], Cat) == 0)
                {
                    // The last four characters of the stored name are dropped before it is shown;
                    // next1_Click adds ".irp" to this shown text to build the file name.
                    string testName = myTests[i, 0].Substring(0, myTests[i, 0].Length - 4);
                    var itm = listView1.Items.Add(Convert.ToString(listCount));
                    itm.SubItems.Add(testName);

                    var bodyText = myTests[i, 3];
                    // Bodies over 50 characters are cut for the Description column. A
                    // 120-character body shows its first 50 characters followed by "...".
                    if (myTests[i, 3].Length > 50)
                    {
                        bodyText = myTests[i, 3].Substring(0, 50);
                        bodyText = bodyText + "...";
                    }

                    itm.SubItems.Add(bodyText);
                    itm.SubItems.Add(myTests[i, 1]);
                    // The word count is taken from the full decrypted body, not the shortened
                    // preview.
                    itm.SubItems.Add(Convert.ToString(GetWordCount(myTests[i, 3])));
                    listCount += 1;
                }
            }
        }

        private void fictionLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("Fiction");
        }

        private void historyLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("History");
        }

        private void mathLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("Math");
        }

        private void nonFictionLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("Non-Fiction");
        }

        private void readingLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("Reading");
        }

        private void scienceLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("Science");
        }

        private void sportsLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("Sports");
        }

        private void technologyLB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loadCategory("Technology");
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected, and Next is enabled only
            // while it is.
            if (listView1.SelectedItems.Count > 0)
                next1.Enabled = true;
            else
                next1.Enabled = false;
        }

        private void button14_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts the timed reading. The text appears, the timer runs from whatever millaSeconds
        /// holds (zero after next1_Click), and Back is disabled so the panel cannot be left
        /// mid-reading. Stop stays hidden until timer1_Tick shows it.
        /// </summary>
        private void Start_Click(object sender, EventArgs e)
        {
            richTextBox1.Text = selectedTest[6];
            richTextBox1.BringToFront();
            Start.Visible = false;
            timer1.Start();
            richTextBox1.Visible = true;
            back1.Enabled = false;
        }

        /// <summary>
        /// Loads the selected test from its file and moves to the reading panel. It reads the
        /// second column of the first selected row, so it needs a selection; the Next button and
        /// the double-click handler both reach it.
        /// </summary>
        private void next1_Click(object sender, EventArgs e)
        {
            var path = Application.StartupPath + "\\Tests\\";
            var Filename = listView1.SelectedItems[0].SubItems[1].Text;
            takeTestName = Filename;
            Filename = Filename + ".irp";
            var totalPath = path + Filename;
            BinaryReader br = null;

            try
            {
                // A new test starts unanswered, from its first question with Next Question, with
                // the timer at zero, Start shown and the last reading's results hidden. Clearing
                // the options first still writes to the last test.
                answer1RD.Checked = false;
                answer2RD.Checked = false;
                answer3RD.Checked = false;
                answer4RD.Checked = false;
                CurrentQuestion = 0;
                nextQuestion.Visible = true;
                finish.Visible = false;
                millaSeconds = 0;
                Start.Visible = true;
                ResultsLBL.Visible = false;
                continueLBL.Visible = false;
                label5.Visible = false;
                improveLBL.Visible = false;
                takeTestBtn.Enabled = false;
                resultsLV.Items.Clear();
                if (!File.Exists(totalPath))
                    MessageBox.Show("The file has been removed or corrupted.  Can not load.", "Error");
                // Reads this order from the chosen file: name, category, date as a double,
                // question count and level as Int16, a plain body string, the encrypted body, then
                // the encrypted question strings.
                var fs = new FileStream(totalPath, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);
                var strName = br.ReadString();
                var Type = br.ReadString();
                var objDate = br.ReadDouble();
                var Questions = br.ReadInt16();
                var Level = br.ReadInt16();
                var Body = br.ReadString();
                var bodyText =
                    Decrypt(br.ReadString(), "PASSPHRASE_PLACEHOLDER", "salt", "SHA1", 2, "IV_PLACEHOLDER16", 256);
                selectedTest = new string[7];
                selectedTest[0] = strName;
                selectedTest[1] = Type;
                selectedTest[2] = Convert.ToString(objDate);
                selectedTest[3] = Convert.ToString(Questions);
                selectedTest[4] = Convert.ToString(Level);
                selectedTest[5] = Body;
                selectedTest[6] = bodyText;
                // Every question takes six strings, so 5 questions means 30 encrypted strings read
                // in order.
                var QuestionStrings = Questions * 6;
                selectedQuestions = new string[QuestionStrings];

                for (var i = 0; i < QuestionStrings; i++)
                {
                    selectedQuestions[i] =
                        Decrypt(br.ReadString(), "PASSPHRASE_PLACEHOLDER", "salt", "SHA1", 2, "IV_PLACEHOLDER16", 256);
                    // AnswersArray is sized to the question count, one slot per question.
                    AnswersArray = new string[Questions];
                }

                // The reading panel is shown only if every read and decrypt succeeded. Any failure
                // lands in the catch, and the selection panel stays in front.
                DisableAllPanels();
                mainPanelReading.Enabled = true;
                mainPanelReading.BringToFront();
            }
            catch (Exception)
            {
                MessageBox.Show("Error 1011: The test can not be loaded! It may be corrupted", "Error 1011");
            }
            finally
            {
                if (br != null)
                    br.Close();
            }
        }

        /// <summary>
        /// Ends the timed reading and shows the rate, the time and the reading level. It also
        /// enables Take Test, which cannot be used before this point.
        /// </summary>
        private void Stop_Click(object sender, EventArgs e)
        {
            Stop.Visible = false;
            richTextBox1.Visible = false;

            var totalWords = GetWordCount(selectedTest[6]);
            // CalcWPM divides by the whole seconds in millaSeconds, so this must run while the
            // timer's count is still intact.
            var WPM = CalcWPM(totalWords);
            // Kept for CalculateCorrect, which scales it by the comprehension score.
            gWPM = WPM;
            ResultsLBL.Text = "You Read " + Convert.ToString(totalWords) +
                              " Words at " + Convert.ToString(WPM) + " WPM";
            UpdateTimeLabel();
            ResultsLBL.Visible = true;
            continueLBL.Visible = true;
            takeTestBtn.Enabled = true;
            label5.Visible = true;
            // Only the labels are used here; the returned level is ignored, and CalculateCorrect
            // later recomputes it from the effective rate.
            ComputeLevel(WPM);
            richTextBox1.SendToBack();
            // Stops further ticks. millaSeconds keeps its value until next1_Click resets it for
            // another test.
            timer1.Enabled = false;
            Stop.Visible = false;
            Stop.Enabled = false;
            back1.Enabled = true;
        }

        /// <summary>
        /// Counts the pieces between single spaces. Repeated spaces add empty pieces that count
        /// too, so "a b  c" gives 4. Words split only by line breaks count as one, and an empty
        /// string gives 1.
        /// </summary>
        private int GetWordCount(string Text)
        {
            char[] delim = {' '};
            return Text.Split(delim).GetLength(0);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // At 100 ms per tick, Stop becomes available after 100 ticks, when the count reaches
            // 10000.
            millaSeconds = millaSeconds + 100;

            if (millaSeconds < 10000)
            {
                Stop.Enabled = false;
            }
            else
            {
                Stop.Enabled = true;
                Stop.Visible = true;
            }
        }

        private int CalcWPM(int numWords)
        {
            // Integer arithmetic throughout, multiplying before dividing by the whole seconds. For
            // example, 300 words in 65000 ms gives 300*60/65 = 276 WPM. Stop only
            // becomes enabled at 10000 ms, so the divisor is at least 10 when this runs from
            // Stop_Click.
            return numWords*60/(millaSeconds/1000);
        }

        /// <summary>
        /// Splits millaSeconds into hours, minutes and seconds. For example, 3725000 ms is 3725 s,
        /// which is 62 min and 5 s; that gives 1 hour and 2 minutes, shown as "Time: 1::2::5".
        /// </summary>
        private void UpdateTimeLabel()
        {
            var totalsecs = millaSeconds/1000;
            var totalminutes = totalsecs/60;
            totalsecs = totalsecs - totalminutes*60;
            var totalhours = totalminutes/60;
            timeLBL.Text = "Time: " + Convert.ToString(totalhours) +
                           "::" + Convert.ToString(totalminutes - totalhours*60) +
                           "::" + Convert.ToString(totalsecs);
            timeLBL.Visible = true;
            label2.Visible = true;
        }

        /// <summary>
        /// Returns to test selection. The list and its selection stay as they were.
        /// </summary>
        private void back1_Click(object sender, EventArgs e)
        {
            DisableAllPanels();
            mainPanelCreateTest.Enabled = true;
            mainPanelCreateTest.BringToFront();
        }

        // returns wpm level
        private int ComputeLevel(int wpm)
        {
            // Maps a rate to a level: below 200 is 1, 200 to 349 is 2, 350 to 800 inclusive is 3,
            // above 800 is 4. For example, 350 and 800 give 3 and 801 gives 4. Each call rewrites
            // both advice labels, so the call from CalculateCorrect with the effective rate
            // replaces the text set after reading.
            int result;
            if (wpm < 200)
            {
                result = 1;
                improveLBL.Text =
                    "Your level of reading is Slow (1). To improve your reading skills practice reducing sub-vocalization and regression.";
                improveLBL2.Text =
                    "Your level of Effective Reading is a Slow (1). To improve your reading skills practice reducing sub-vocalization and regression. To increase your reading speed follow the guide or optimize all of ionReader Pro frequently until your speed increases.";
                level.Text = "Level: 1";
            }
            else if (wpm < 350)
            {
                result = 2;
                improveLBL.Text =
                    "Your level of reading is Average (2).  You are an oral reader that sub-vocalizes with minor regression.  Supress sub-vocalization to increase your reading speed.";
                improveLBL2.Text =
                    "Your level of Effective Reading is Average (2).  You are an oral reader that sub-vocalizes with minor regression.  Supress sub-vocalization to increase your reading speed. Follow the guide or use the Eye Trainer, Word Flash and Phrase Flash to reduce regression.  Use the Speed Reader to reduce sub-vocalization.  Utilize the Eye Trainer often to strengthen eye movement.";
                level.Text = "Level: 2";
            }
            else if (wpm <= 800)
            {
                result = 3;
                improveLBL.Text =
                    "Your level of reading is Great (3).  You are above average and have already reduced regression and sub-vocalization.";
                improveLBL2.Text =
                    "Your level of Effective Reading is Great (3).  You are above average and have already reduced regression and sub-vocalization.  Continue to use the Speed Reader to increase reading speed.";
                level.Text = "Level: 3";
            }
            else
            {
                result = 4;
                improveLBL.Text =
                    "Your level of reading is Excellent (4).  You are a visual reader that has eliminated most reading errors.";
                improveLBL2.Text =
                    "Your level of reading is Excellent (4).  You are a visual reader that has eliminated most reading errors.";
                level.Text = "Level: 4";
            }
            improveLBL.Visible = true;
            level.Visible = true;
            return result;
        }

        /// <summary>
        /// Available only after Stop_Click has enabled it, so gWPM is set before any question is
        /// shown.
        /// </summary>
        private void takeTestBtn_Click(object sender, EventArgs e)
        {
            LoadTestQuestions();
        }

        /// <summary>
        /// Shows the question at CurrentQuestion (the first, after next1_Click) and switches to the
        /// question panel. nextQuestion_Click reuses it after advancing the index.
        /// </summary>
        private void LoadTestQuestions()
        {
            LoadQuestionSet(CurrentQuestion);
            UpdateQuestionBox();
            DisableAllPanels();
            mainPanelQuestions.Enabled = true;
            mainPanelQuestions.BringToFront();
        }

        private void UpdateQuestionBox()
        {
            // The question count comes from the string count. For example, 30 strings give 5 and
            // the header reads "Question 1 of 5".
            var NumQuestions = selectedQuestions.GetLength(0)/6;
            groupBox1.Text = "Question " + Convert.ToString(CurrentQuestion + 1) + " of " +
                             Convert.ToString(NumQuestions);
        }

        /// <summary>
        /// Fills the question label and options from the six-string block at QuestionNum*6. For
        /// question index 2 that is strings 12 to 16; string 17, the answer, is never shown.
        /// </summary>
        private void LoadQuestionSet(int QuestionNum)
        {
            var Qn = QuestionNum*6;
            QuestionLBL.Text = Convert.ToString(QuestionNum + 1) + ". " + selectedQuestions[Qn];
            answer1RD.Text = "A. " + selectedQuestions[Qn + 1];
            answer2RD.Text = "B. " + selectedQuestions[Qn + 2];
            // Options A and B are always shown, while C and D are hidden when their text is empty,
            // which allows two- and three-option questions.
            if (string.Compare(selectedQuestions[Qn + 3], "") != 0)
            {
                answer3RD.Text = "C. " + selectedQuestions[Qn + 3];
                answer3RD.Visible = true;
            }
            else
                answer3RD.Visible = false;
            if (string.Compare(selectedQuestions[Qn + 4], "") != 0)
            {
                answer4RD.Text = "D. " + selectedQuestions[Qn + 4];
                answer4RD.Visible = true;
            }
            else
                answer4RD.Visible = false;
            // Runs after visibility is set, so hidden options are left out of the layout.
            AnswerButtonMove();
        }

        // Lays out the shown options under the question, A to D, one row each, so a hidden one
        // leaves no gap.
        private void AnswerButtonMove()
        {
            var top = QuestionLBL.Bottom + 3;
            foreach (var answer in new[] {answer1RD, answer2RD, answer3RD, answer4RD})
            {
                if (answer.Visible)
                {
                    answer.Top = top;
                    top = top + 22;
                }
            }
        }

        private void nextQuestion_Click(object sender, EventArgs e)
        {
            // Clears the radio buttons before moving on, so the CheckedChanged they raise still
            // writes to the question just answered.
            answer1RD.Checked = false;
            answer2RD.Checked = false;
            answer3RD.Checked = false;
            answer4RD.Checked = false;
            CurrentQuestion = CurrentQuestion + 1;
            LoadTestQuestions();
            // Next Question starts disabled for the new question. EnableNext then picks Next
            // Question or Results for the new index; on the last question with nothing checked,
            // that is a disabled Results button.
            nextQuestion.Enabled = false;
            EnableNext();
        }

        /// <summary>
        /// Runs on any change of Checked, including being cleared, and records this option's number
        /// as the answer for the current question. AnswersArray must already exist, which
        /// next1_Click ensures.
        /// </summary>
        private void answer1RD_CheckedChanged(object sender, EventArgs e)
        {
            AnswersArray[CurrentQuestion] = "1";
            EnableNext();
        }

        private void answer2RD_CheckedChanged(object sender, EventArgs e)
        {
            AnswersArray[CurrentQuestion] = "2";
            EnableNext();
        }

        private void answer3RD_CheckedChanged(object sender, EventArgs e)
        {
            AnswersArray[CurrentQuestion] = "3";
            EnableNext();
        }

        private void answer4RD_CheckedChanged(object sender, EventArgs e)
        {
            AnswersArray[CurrentQuestion] = "4";
            EnableNext();
        }

        private void EnableNext()
        {
            // The question count is worked out again from the string count, as in
            // UpdateQuestionBox.
            var NumQuestions = selectedQuestions.GetLength(0)/6;
            // On the last question, Results replaces Next Question and is enabled only once an
            // option is checked. On earlier questions Next Question is shown, and enabled the same
            // way.
            if (CurrentQuestion + 1 == NumQuestions)
            {
                if (answer4RD.Checked == false && answer3RD.Checked == false &&
                    answer2RD.Checked == false && answer1RD.Checked == false)
                {
                    nextQuestion.Visible = false;
                    finish.Visible = true;
                    finish.Enabled = false;
                    nextQuestion.Enabled = false;
                }
                else
                {
                    nextQuestion.Enabled = false;
                    nextQuestion.Visible = false;
                    finish.Enabled = true;
                    finish.Visible = true;
                }
            }
            else
            {
                nextQuestion.Enabled = answer4RD.Checked || answer3RD.Checked ||
                                       answer2RD.Checked || answer1RD.Checked;
                nextQuestion.Visible = true;
                finish.Visible = false;
            }
        }

        /// <summary>
        /// Scores the answers before the results panel is shown, so its labels and graph are
        /// already filled when it comes to the front.
        /// </summary>
        private void finish_Click(object sender, EventArgs e)
        {
            CalculateCorrect();
            DisableAllPanels();
            mainPanelResults.Enabled = true;
            mainPanelResults.BringToFront();
        }

        /// <summary>
        /// Scores every answer, lists each as correct or incorrect, and derives the effective rate
        /// and level. It also draws the graph and stores the result. For example, 3 of 4 correct
        /// gives 0.75, a score of 75, and with gWPM 276 an effective 207 WPM, which is level 2.
        /// </summary>
        private void CalculateCorrect()
        {
            int i;
            var NumCorrect = 0;

            // calculate answersArray[]
            for (i = 0; i < AnswersArray.GetLength(0); i++)
            {
                // The stored answer for question i is the sixth string of its block, compared as
                // text with the "1" to "4" that the radio handlers wrote.
                if (string.Compare(selectedQuestions[5 + i*6], AnswersArray[i]) == 0)
                {
                    NumCorrect = NumCorrect + 1;
                    resultsLV.Items.Add(Convert.ToString(i + 1) + ". " + ConvertNumbers(AnswersArray[i]) +
                                        " - Correct");
                }
                else
                {
                    // Wrong answers are shown in dark red; correct ones keep the list's default
                    // colour.
                    var lvI = resultsLV.Items.Add(Convert.ToString(i + 1) + ". " +
                                                  ConvertNumbers(AnswersArray[i]) +
                                                  " - Incorrect");
                    lvI.ForeColor = Color.DarkRed;
                }
            }

            // Division is done in double, and the int casts then truncate. For example, 2 of 3
            // gives 66, not 67.
            var decPercent = NumCorrect/(double) AnswersArray.GetLength(0);
            var intPercent = (int) (decPercent*100);
            var EffectiveWPM = (int) (gWPM*decPercent);
            resultsLabel.Text = "You got " +
                Convert.ToString(NumCorrect) + " out of " +
                Convert.ToString(AnswersArray.GetLength(0)) + " correct for " + Convert.ToString(intPercent) +
                " percent score.  This gives you an effective reading rate of " + Convert.ToString(EffectiveWPM) +
                " WPM.";
            // The final level is based on the comprehension-weighted rate, not the raw reading
            // rate.
            var endLevel = ComputeLevel(EffectiveWPM);

            // set graph
            CreateGraph(EffectiveWPM);

            // set short text to remember
            initialSpeed.Text = "Initial Speed: " + Convert.ToString(gWPM);
            effectiveSpeed.Text = "Effective Speed: " + Convert.ToString(EffectiveWPM);
            comprehension.Text = "Comprehension: " + intPercent;
            rating.Text = "Rating: " + Convert.ToString(endLevel);

            // enter test results into registry
            EnterRegistry(gWPM, EffectiveWPM, intPercent, endLevel);
        }

        /// <summary>
        /// Turns an answer number "1" to "4" into the letter A to D used in the results list; any
        /// other value gives an empty string.
        /// </summary>
        private string ConvertNumbers(string number)
        {
            var final = "";

            if (string.Compare(number, "1") == 0)
                final = "A";
            else if (string.Compare(number, "2") == 0)
                final = "B";
            else if (string.Compare(number, "3") == 0)
                final = "C";
            else if (string.Compare(number, "4") == 0)
                final = "D";

            return final;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Must be called before LoadFormSettings or a result is stored; otherwise every registry
        /// path uses "Guest".
        /// </summary>
        public void SetUserLoggedIn(string Username)
        {
            UserLogged = Username;
        }

        /// <summary>
        /// Adds one result under the user's Tests key. The new subkey is named Test plus one more
        /// than the existing subkey count, so three existing results give Test4. Percentage is a
        /// double, so SetValue stores it as a string such as "75"; the other numbers are stored as
        /// DWORDs. Any registry error shows Error 1000, and the result is not saved.
        /// </summary>
        private void EnterRegistry(int gWPM, int EffectiveWPM, double Percentage, int endLevel)
        {
            RegistryKey rk = null;
            RegistryKey subKey = null;
            string[] testNames = null;

            try
            {
                rk = Registry.CurrentUser;
                subKey = rk.OpenSubKey("Software\\RaltaNor\\ionReaderPro\\Users\\" + UserLogged + "\\Tests", true);
                if (subKey != null)
                {
                    testNames = subKey.GetSubKeyNames();
                    // rk is reused for the new TestN key, so the finally block closes that key and
                    // the Tests key.
                    rk = subKey.CreateSubKey("Test" + Convert.ToString(testNames.GetLength(0) + 1));
                    rk.SetValue("InitialSpeed", gWPM);
                    rk.SetValue("EffectiveWPM", EffectiveWPM);
                    rk.SetValue("Comprehension", Percentage);
                    rk.SetValue("Level", endLevel);
                    rk.SetValue("TestName", takeTestName);
                }
                else
                {
                    // First result for this user: the Tests key is created and the result is
                    // stored as Test1.
                    subKey = rk.CreateSubKey("Software\\RaltaNor\\ionReaderPro\\Users\\" + UserLogged + "\\Tests");
                    rk = subKey.CreateSubKey("Test1");
                    rk.SetValue("InitialSpeed", gWPM);
                    rk.SetValue("EffectiveWPM", EffectiveWPM);
                    rk.SetValue("Comprehension", Percentage);
                    rk.SetValue("Level", endLevel);
                    rk.SetValue("TestName", takeTestName);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error 1000: Could not write to your Registry. Aborting.", "Error");
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
                if (subKey != null)
                {
                    subKey.Close();
                }
            }
        }

        /// <summary>
        /// Applies colours and a font to the reading text; SaveExitSavings writes them to the
        /// registry when the form closes.
        /// </summary>
        public void SetPrefs(Color f, Color b, Font font)
        {
            richTextBox1.Font = font;
            richTextBox1.ForeColor = f;
            richTextBox1.BackColor = b;
        }

        /// <summary>
        /// Restores window placement and reading-box style from the user's TakeTest key. If that
        /// key does not exist, nothing changes. Any conversion or registry error shows Error 1003
        /// and leaves the rest unapplied.
        /// </summary>
        public void LoadFormSettings()
        {
            RegistryKey rk = null;
            RegistryKey subKey = null;
            Screen screen = null;
            string fontName = null;
            int fontSize;
            try
            {
                rk = Registry.CurrentUser;
                subKey = rk.OpenSubKey("Software\\RaltaNor\\ionReaderPro\\Users\\" + UserLogged + "\\TakeTest");
                if (subKey != null)
                {
                    // A missing or zero Created flag makes SaveExitSavings write the current form
                    // values first, so the reads below find a full set.
                    if (Convert.ToInt32(subKey.GetValue("Created", "0")) <= 0)
                    {
                        SaveExitSavings();
                    }
                    // exists so do all
                    Left = Convert.ToInt32(subKey.GetValue("LocationLeft"));
                    Top = Convert.ToInt32(subKey.GetValue("LocationTop"));
                    Width = Convert.ToInt32(subKey.GetValue("Width"));
                    Height = Convert.ToInt32(subKey.GetValue("Height"));

                    // Reading Handle creates the window handle if it does not exist yet, so
                    // Screen.FromHandle can find the monitor the form is on.
                    screen = Screen.FromHandle(Handle);

                    // The form moves to the top of the screen if it starts above it or its bottom
                    // edge falls below the screen.
                    if (Top < screen.Bounds.Top || Height + Top > screen.Bounds.Height + screen.Bounds.Top)
                        Top = screen.Bounds.Top;

                    // The form is moved to the screen's left edge unless at least 60 pixels of it
                    // are on screen. With a screen from 0 to 1920, Left 1900 fails because 1960 >
                    // 1920, so Left becomes 0.
                    if (Left - 60 + Width < screen.Bounds.Left ||
                        Left + 60 > screen.Bounds.Left + screen.Bounds.Width)
                        Left = screen.Bounds.Left;

                    var fColor = Color.FromArgb(Convert.ToInt32(subKey.GetValue("FontColor", Color.Black)));
                    var backColor = Color.FromArgb(Convert.ToInt32(subKey.GetValue("BackColor", Color.Black)));
                    richTextBox1.ForeColor = fColor;
                    richTextBox1.BackColor = backColor;

                    fontName = Convert.ToString(subKey.GetValue("FontName"));
                    // The font size defaults to 7 when no FontSize value is stored.
                    fontSize = Convert.ToInt32(subKey.GetValue("FontSize", 7));
                    var fontBold = Convert.ToBoolean(subKey.GetValue("FontBold"));
                    var fontItalics = Convert.ToBoolean(subKey.GetValue("FontItalics"));

                    // The two stored flags pick one of four styles: regular, italic, bold, or bold
                    // and italic.
                    if (fontBold == false)
                        if (fontItalics == false)
                            richTextBox1.Font = new Font(fontName, fontSize);
                        else
                            richTextBox1.Font = new Font(fontName, fontSize, FontStyle.Italic);
                    else
                        if (fontItalics == false)
                            richTextBox1.Font = new Font(fontName, fontSize, FontStyle.Bold);
                        else
                            richTextBox1.Font = new Font(fontName, fontSize,
                                FontStyle.Bold | FontStyle.Italic);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error 1003: Could not load registry values (TT)", "Error 1003");
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
                if (subKey != null)
                {
                    subKey.Close();
                }
            }
        }

        /// <summary>
        /// Writes window placement and reading-box style to the user's TakeTest key and sets
        /// Created to 1. The key is opened, not created, so it must already exist or nothing is
        /// written.
        /// </summary>
        private void SaveExitSavings()
        {
            RegistryKey rk = null;
            RegistryKey subKey = null;
            try
            {
                rk = Registry.CurrentUser;
                subKey = rk.OpenSubKey("Software\\RaltaNor\\ionReaderPro\\Users\\" + UserLogged + "\\TakeTest", true);
                if (subKey != null)
                {
                    subKey.SetValue("Created", 1);
                    subKey.SetValue("FontName", richTextBox1.Font.Name);
                    // The size is stored as a whole number, so 10.2 is saved as 10.
                    subKey.SetValue("FontSize", (int) richTextBox1.Font.Size);
                    subKey.SetValue("FontBold", richTextBox1.Font.Bold);
                    subKey.SetValue("FontItalics", richTextBox1.Font.Italic);
                    // Colours are stored as ARGB integers, which Color.FromArgb in
                    // LoadFormSettings turns back into colours.
                    subKey.SetValue("FontColor", richTextBox1.ForeColor.ToArgb());
                    subKey.SetValue("BackColor", richTextBox1.BackColor.ToArgb());

                    subKey.SetValue("LocationTop", Top);
                    subKey.SetValue("LocationLeft", Left);
                    // SetValue stores the enum as its name text, for example "Normal".
                    subKey.SetValue("WindowState", WindowState);
                    subKey.SetValue("Width", Width);
                    subKey.SetValue("Height", Height);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error 1004: Could not write to registry", "Error 1004");
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
                if (subKey != null)
                {
                    subKey.Close();
                }
            }
        }

        /// <summary>
        /// Saves placement and style each time the form closes, from any of its close buttons or
        /// the window frame.
        /// </summary>
        private void TakeTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveExitSavings();
        }

        private void resultsLV_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label9_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws two bars on the results graph: the effective rate at x = 1 and a fixed 240 at x =
        /// 0 labelled as the average. The X axis is pinned from 0 to 1 with a step of 1.
        /// </summary>
        private void CreateGraph(int EWPM)
        {
            // get reference to pane
            var pane = zedGraphControl1.GraphPane;

            // set x axis
            pane.XAxis.Scale.MajorStep = 1;
            pane.XAxis.Scale.Min = 0;
            pane.XAxis.Scale.Max = 1;

            // clear out graph
            pane.CurveList.Clear();

            pane.Title.Text = "Reading Chart";
            pane.XAxis.Title.Text = "Reading";
            pane.YAxis.Title.Text = "WPM";

            // get points for graph
            var yourPointList = new PointPairList();
            var averagePointList = new PointPairList();

            // set values
            yourPointList.Add(1, EWPM);
            averagePointList.Add(0, 240);

            // set bar values
            pane.AddBar("Your WPM", yourPointList, Color.Blue);
            pane.AddBar("Average WPM", averagePointList, Color.Green);

            // fill
            pane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            pane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            // Recalculates the axis ranges from the new data, so the Y scale fits the bars before
            // the graph is drawn.
            zedGraphControl1.AxisChange();
        }

        private void zedGraphControl1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The help buttons have no border until the pointer is over them; each enter and leave
        /// pair turns a 1-pixel border on and off.
        /// </summary>
        private void button8_MouseEnter(object sender, EventArgs e)
        {
            button8.FlatAppearance.BorderSize = 1;
        }

        private void button8_MouseLeave(object sender, EventArgs e)
        {
            button8.FlatAppearance.BorderSize = 0;
        }

        private void button3_MouseEnter(object sender, EventArgs e)
        {
            button3.FlatAppearance.BorderSize = 1;
        }

        private void button3_MouseLeave(object sender, EventArgs e)
        {
            button3.FlatAppearance.BorderSize = 0;
        }

        private void button9_MouseEnter(object sender, EventArgs e)
        {
            button9.FlatAppearance.BorderSize = 1;
        }

        private void button9_MouseLeave(object sender, EventArgs e)
        {
            button9.FlatAppearance.BorderSize = 0;
        }

        private void button4_MouseEnter(object sender, EventArgs e)
        {
            button4.FlatAppearance.BorderSize = 1;
        }

        private void button4_MouseLeave(object sender, EventArgs e)
        {
            button4.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// All four help buttons run this handler, which opens help.pdf from the startup folder
        /// with the shell's default viewer. Any failure to start it, such as a missing file or no
        /// viewer, shows Error 1232.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\help.pdf");
            }
            catch (Exception)
            {
                MessageBox.Show("Error 1232: Could not open help.pdf", "Error 1232");
            }
        }

        /// <summary>
        /// Every panel switch calls this, then enables and brings forward one panel, so only the
        /// front panel takes input.
        /// </summary>
        private void DisableAllPanels()
        {
            mainPanelCreateTest.Enabled = false;
            mainPanelQuestions.Enabled = false;
            mainPanelReading.Enabled = false;
            mainPanelResults.Enabled = false;
        }

        /// <summary>
        /// Goes from the results back to test selection, where another test can be chosen;
        /// next1_Click resets the per-test state.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DisableAllPanels();
            mainPanelCreateTest.Enabled = true;
            mainPanelCreateTest.BringToFront();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so null is passed. The double-click has already
            // selected the row that next1_Click reads.
            next1_Click(null, null);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
