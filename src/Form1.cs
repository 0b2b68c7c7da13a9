/*
 * Hosts the program's entry point and its main MDI window. Main loads the connection settings and
 * starts the message loop on the login form, not on Form1. When Form1 is built, its constructor
 * may first show GetBalance modally. On load, Form1 stores itself in Starter.R, fills the status
 * bar from General and login, and disables menu entries according to login.userType. Most menu
 * handlers open another form modally; a few instead set the static ContinueFlag or
 * DestinationFormName just before showing exit. Values kept between runs go through
 * Program.viewset and Program.viewget.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Windows.Forms;
using ObveVel.Models;
using ObveVel.IO;
using RestSharp;
using Microsoft.Win32;
using static System.Environment;
using DevComponents.DotNetBar;
using ObveVel.DAL;

namespace ObveVel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static version text that fillStatusBar appends to the version label. It needs its value
        /// before Form1_Load runs, because the label is filled only once.
        /// </summary>
        public static string App_Ver;

        #region Form region

        private MenuStrip menuStrip1;

        private ToolStripMenuItem ملفStripMenuItem;
        private ToolStripMenuItem البياناتToolStripMenuItem;
        private ToolStripMenuItem data1;
        private ToolStripMenuItem data2;
        private ToolStripMenuItem المرضىToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem عرضوتعديلالزائرToolStripMenuItem;
        private ToolStripMenuItem الحساباتToolStripMenuItem;
        private ToolStripMenuItem حسابات_فترةToolStripMenuItem;
        private ToolStripMenuItem المشترياتToolStripMenuItem;
        private ToolStripMenuItem الاعداداتToolStripMenuItem;
        private ToolStripMenuItem خروجToolStripMenuItem1;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        private OpenFileDialog openFileDialog1;
        public static string CurrentUser;
        private ToolStripMenuItem الاطباءToolStripMenuItem;
        private ToolStripMenuItem dr1ToolStripMenuItem;
        private ToolStripMenuItem dr2ToolStripMenuItem;

        private ToolStripMenuItem الموظفينToolStripMenuItem;
        private ToolStripMenuItem emp1ToolStripMenuItem1;
        private ToolStripMenuItem emp2ToolStripMenuItem1;
        private ToolStripMenuItem المعاملToolStripMenuItem;
        private ToolStripMenuItem بيانات_المعاملToolStripMenuItem3;
        public static string TempValue;
        private SaveFileDialog saveFileDialog1;

        private PictureBox pictureBox3;
        public static int Password;
        private PictureBox pictureBox4;
        private ToolStripMenuItem حساباتالمعاملToolStripMenuItem;
        private ToolStripMenuItem استلاممنمعملToolStripMenuItem;
        private ToolStripMenuItem انواعالتركيباتToolStripMenuItem;
        private ToolStripMenuItem فاتورةشراءToolStripMenuItem;
        private ToolStripMenuItem المصروفاتToolStripMenuItem;
        /// <summary>
        /// Set to "aa" by data1_Click and "a" by data2_Click, in each case just before the exit
        /// form opens modally.
        /// </summary>
        public static string ContinueFlag;
        public static string TargetFormName;
        /// <summary>
        /// Set to "a", "aa", "c" or "cc" by the doctor and employee submenu handlers, just before
        /// exit opens modally.
        /// </summary>
        public static string DestinationFormName;

        #endregion Form region

        #region Variables

        /// <summary>
        /// Top-level item that opens frmSetServer. For user types 3 and 4, fillStatusBar also opens
        /// the same dialog directly.
        /// </summary>
        private ToolStripMenuItem server;
        public static string ReportPath;
        public static string AccountName;

        public static string MkValue;
        public static string AccountNameOverride;
        public static string whats;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private ToolStripMenuItem كشفحسابمريضToolStripMenuItem;

        private ToolStripMenuItem الاستهلاكاليوميToolStripMenuItem;
        private ToolStripMenuItem جردالمخزنToolStripMenuItem;
        private ToolStripMenuItem الاصنافالناقصةToolStripMenuItem;
        private ToolStripMenuItem اضافةجديدToolStripMenuItem;
        private ToolStripMenuItem مشترياتفترةToolStripMenuItem;
        private ToolStripMenuItem اضافةجديدToolStripMenuItem1;
        private ToolStripMenuItem استهلاكفترةToolStripMenuItem;

        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem العربيةToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem1;

        private ToolStripMenuItem الرسائلToolStripMenuItem;
        private ToolStripMenuItem رسائلواتسابمدفوعهToolStripMenuItem;
        private ToolStripMenuItem رسائلواتسابمجانيةToolStripMenuItem;
        private ToolStripMenuItem رسائلSmsToolStripMenuItem;
        private ToolStripMenuItem سحبمنالخزنةToolStripMenuItem;
        private ToolStripMenuItem حركةالخزنةToolStripMenuItem;
        private ToolStripMenuItem الصلاحياتToolStripMenuItem;
        private ToolStripMenuItem بياناتالمرضىToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblVer;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblServer;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel lblDB;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripMenuItem الأدويةToolStripMenuItem;
        private ToolStripMenuItem بياناتالأدويةToolStripMenuItem;
        private ToolStripMenuItem تقريرحسبالحالةToolStripMenuItem;
        private ToolStripMenuItem بياناتالاصنافToolStripMenuItem;
        private ToolStripStatusLabel lblUser;
        private ToolStripMenuItem العملاتToolStripMenuItem;
        private ToolStripMenuItem المرتباتToolStripMenuItem;

        #endregion Variables

        #region init

        /// <summary>
        /// Builds the controls, then blocks on GetBalance when General.FinancialPeriod is true.
        /// Because this happens in the constructor, that dialog is closed again before Form1 loads
        /// or appears.
        /// </summary>
        public Form1()
        {
            // InitializeComponent never sets MaximizeBox, so the value set here survives it.
            MaximizeBox = false;
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            InitializeComponent();

            if (General.FinancialPeriod)
            {
                GetBalance getBalance = new GetBalance();
                getBalance.ShowDialog();
            }
        }

        /// <summary>
        /// Passed to SetLang by the two language handlers, which also store "ar" or "En" under
        /// LangMode.
        /// </summary>
        public enum Languge
        {
            Arabic,
            English
        }


        #endregion init

        #region Form events
        /// <summary>
        /// The Click wiring in this method is the only link from menu items to handlers; for
        /// example, the server item runs إعداداتالمخدمToolStripMenuItem_Click_1. IsMdiContainer =
        /// true is what allows the medicine and items handlers to set MdiParent = this.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ملفStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عرضوتعديلالزائرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.البياناتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.data1 = new System.Windows.Forms.ToolStripMenuItem();
            this.data2 = new System.Windows.Forms.ToolStripMenuItem();
            this.المرضىToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.الحساباتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حساباتالمعاملToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.استلاممنمعملToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.المصروفاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حسابات_فترةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.المشترياتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاتورةشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.الاستهلاكاليوميToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.الاعداداتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.الصلاحياتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.العربيةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.الرسائلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.رسائلواتسابمدفوعهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.رسائلواتسابمجانيةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.رسائلSmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.المعاملToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بيانات_المعاملToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.الاطباءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dr1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dr2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.الموظفينToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emp1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.emp2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.الأدويةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بياناتالأدويةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تقريرحسبالحالةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بياناتالاصنافToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.server = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.انواعالتركيباتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جردالمخزنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.كشفحسابمريضToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حركةالخزنةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سحبمنالخزنةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بياناتالمرضىToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.العملاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.المرتباتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            // fillStatusBar disables these four; their screens are not part of the program, so they
            // sit in no menu.
            this.الاصنافالناقصةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اضافةجديدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اضافةجديدToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.استهلاكفترةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblServer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDB = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(145)))), ((int)(((byte)(169)))));
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ملفStripMenuItem,
            this.البياناتToolStripMenuItem,
            this.المرضىToolStripMenuItem,
            this.الحساباتToolStripMenuItem,
            this.المشترياتToolStripMenuItem,
            this.الاعداداتToolStripMenuItem,
            this.الرسائلToolStripMenuItem,
            this.المعاملToolStripMenuItem,
            this.الاطباءToolStripMenuItem,
            this.الموظفينToolStripMenuItem,
            this.الأدويةToolStripMenuItem,
            this.server,
            this.خروجToolStripMenuItem1});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(1, 0);
            this.menuStrip1.Margin = new System.Windows.Forms.Padding(125, 5, 0, 5);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(1841, 44);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Click += new System.EventHandler(this.menuStrip1_Click);
            // 
            // ملفStripMenuItem
            // 
            this.ملفStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.عرضوتعديلالزائرToolStripMenuItem});
            this.ملفStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ملفStripMenuItem.Image")));
            this.ملفStripMenuItem.Name = "ملفStripMenuItem";
            this.ملفStripMenuItem.Size = new System.Drawing.Size(83, 36);
            this.ملفStripMenuItem.Text = "ملف";
            this.ملفStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.ملفStripMenuItem.ToolTipText = "اضافة بيانات جديده";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(350, 32);
            this.newToolStripMenuItem.Text = "<< الجديده >>";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // عرضوتعديلالزائرToolStripMenuItem
            // 
            this.عرضوتعديلالزائرToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("عرضوتعديلالزائرToolStripMenuItem.Image")));
            this.عرضوتعديلالزائرToolStripMenuItem.Name = "عرضوتعديلالزائرToolStripMenuItem";
            this.عرضوتعديلالزائرToolStripMenuItem.Size = new System.Drawing.Size(350, 32);
            this.عرضوتعديلالزائرToolStripMenuItem.Text = "عرض وتعديل الزائر";
            this.عرضوتعديلالزائرToolStripMenuItem.Click += new System.EventHandler(this.عرضوتعديلالزائرToolStripMenuItem_Click);
            // 
            // البياناتToolStripMenuItem
            // 
            this.البياناتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.data1,
            this.data2,
            this.بياناتالمرضىToolStripMenuItem,
            this.انواعالتركيباتToolStripMenuItem});
            this.البياناتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("البياناتToolStripMenuItem.Image")));
            this.البياناتToolStripMenuItem.Name = "البياناتToolStripMenuItem";
            this.البياناتToolStripMenuItem.Size = new System.Drawing.Size(87, 36);
            this.البياناتToolStripMenuItem.Text = "بيانات";
            this.البياناتToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.البياناتToolStripMenuItem.Click += new System.EventHandler(this.البياناتToolStripMenuItem_Click);
            // 
            // data1
            // 
            this.data1.Image = ((System.Drawing.Image)(resources.GetObject("data1.Image")));
            this.data1.Name = "data1";
            this.data1.Size = new System.Drawing.Size(451, 32);
            this.data1.Text = "قبل التنقل بين الحركات اضغط على هذا ليتم تطبيق التغييرات";
            this.data1.Click += new System.EventHandler(this.data1_Click);
            // 
            // data2
            // 
            this.data2.Image = global::ObveVel.Properties.Resources.dota;
            this.data2.Name = "data2";
            this.data2.Size = new System.Drawing.Size(451, 32);
            this.data2.Text = "للكتابه او الاستعلام عن زيارة معينة اضغط هنا أولا";
            this.data2.Click += new System.EventHandler(this.data2_Click);
            // 
            // بياناتالمرضىToolStripMenuItem
            // 
            this.بياناتالمرضىToolStripMenuItem.Name = "بياناتالمرضىToolStripMenuItem";
            this.بياناتالمرضىToolStripMenuItem.Size = new System.Drawing.Size(451, 32);
            this.بياناتالمرضىToolStripMenuItem.Text = "بيانات المرضى";
            this.بياناتالمرضىToolStripMenuItem.Click += new System.EventHandler(this.بياناتالمرضىToolStripMenuItem_Click);
            // 
            // انواعالتركيباتToolStripMenuItem
            // 
            this.انواعالتركيباتToolStripMenuItem.Name = "انواعالتركيباتToolStripMenuItem";
            this.انواعالتركيباتToolStripMenuItem.Size = new System.Drawing.Size(451, 32);
            this.انواعالتركيباتToolStripMenuItem.Text = "انواع التركيبات";
            this.انواعالتركيباتToolStripMenuItem.Click += new System.EventHandler(this.انواعالتركيباتToolStripMenuItem_Click);
            // 
            // المرضىToolStripMenuItem
            // 
            this.المرضىToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("المرضىToolStripMenuItem.Image")));
            this.المرضىToolStripMenuItem.Name = "المرضىToolStripMenuItem";
            this.المرضىToolStripMenuItem.Size = new System.Drawing.Size(110, 36);
            this.المرضىToolStripMenuItem.Text = "الزوار";
            this.المرضىToolStripMenuItem.Click += new System.EventHandler(this.المرضىToolStripMenuItem_Click);
            // 
            // الحساباتToolStripMenuItem
            // 
            this.الحساباتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حساباتالمعاملToolStripMenuItem,
            this.استلاممنمعملToolStripMenuItem,
            this.المصروفاتToolStripMenuItem,
            this.حسابات_فترةToolStripMenuItem,
            this.كشفحسابمريضToolStripMenuItem,
            this.حركةالخزنةToolStripMenuItem,
            this.سحبمنالخزنةToolStripMenuItem,
            this.العملاتToolStripMenuItem,
            this.المرتباتToolStripMenuItem});
            this.الحساباتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("الحساباتToolStripMenuItem.Image")));
            this.الحساباتToolStripMenuItem.Name = "الحساباتToolStripMenuItem";
            this.الحساباتToolStripMenuItem.Size = new System.Drawing.Size(105, 36);
            this.الحساباتToolStripMenuItem.Text = "الحسابات";
            this.الحساباتToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.الحساباتToolStripMenuItem.Click += new System.EventHandler(this.الحساباتToolStripMenuItem_Click);
            // 
            // حساباتالمعاملToolStripMenuItem
            // 
            this.حساباتالمعاملToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("حساباتالمعاملToolStripMenuItem.Image")));
            this.حساباتالمعاملToolStripMenuItem.Name = "حساباتالمعاملToolStripMenuItem";
            this.حساباتالمعاملToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.حساباتالمعاملToolStripMenuItem.Text = "حسابات المعمل";
            this.حساباتالمعاملToolStripMenuItem.Click += new System.EventHandler(this.حساباتالمعاملToolStripMenuItem_Click);
            // 
            // استلاممنمعملToolStripMenuItem
            // 
            this.استلاممنمعملToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("استلاممنمعملToolStripMenuItem.Image")));
            this.استلاممنمعملToolStripMenuItem.Name = "استلاممنمعملToolStripMenuItem";
            this.استلاممنمعملToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.استلاممنمعملToolStripMenuItem.Text = "  استلام من المعمل";
            this.استلاممنمعملToolStripMenuItem.Click += new System.EventHandler(this.استلاممنمعملToolStripMenuItem_Click);
            // 
            // المصروفاتToolStripMenuItem
            // 
            this.المصروفاتToolStripMenuItem.Name = "المصروفاتToolStripMenuItem";
            this.المصروفاتToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.المصروفاتToolStripMenuItem.Text = "المصروفات";
            this.المصروفاتToolStripMenuItem.Click += new System.EventHandler(this.المصروفاتToolStripMenuItem_Click);
            // 
            // حسابات_فترةToolStripMenuItem
            this.حسابات_فترةToolStripMenuItem.Enabled = false;
            this.حسابات_فترةToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("حسابات_فترةToolStripMenuItem.Image")));
            this.حسابات_فترةToolStripMenuItem.Name = "حسابات_فترةToolStripMenuItem";
            this.حسابات_فترةToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.حسابات_فترةToolStripMenuItem.Text = "إضافة وطباعة (إيصال إستلام)";
            // 
            // كشفحسابمريضToolStripMenuItem
            // 
            this.كشفحسابمريضToolStripMenuItem.Name = "كشفحسابمريضToolStripMenuItem";
            this.كشفحسابمريضToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.كشفحسابمريضToolStripMenuItem.Text = "كشف حساب مريض";
            this.كشفحسابمريضToolStripMenuItem.Click += new System.EventHandler(this.كشفحسابمريضToolStripMenuItem_Click);
            // 
            // حركةالخزنةToolStripMenuItem
            // 
            this.حركةالخزنةToolStripMenuItem.Name = "حركةالخزنةToolStripMenuItem";
            this.حركةالخزنةToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.حركةالخزنةToolStripMenuItem.Text = "حركة الخزنة";
            this.حركةالخزنةToolStripMenuItem.Click += new System.EventHandler(this.حركةالخزنةToolStripMenuItem_Click);
            // 
            // سحبمنالخزنةToolStripMenuItem
            // 
            this.سحبمنالخزنةToolStripMenuItem.Name = "سحبمنالخزنةToolStripMenuItem";
            this.سحبمنالخزنةToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.سحبمنالخزنةToolStripMenuItem.Text = "سحب من الخزنة";
            this.سحبمنالخزنةToolStripMenuItem.Click += new System.EventHandler(this.سحبمنالخزنةToolStripMenuItem_Click);
            // 
            // العملاتToolStripMenuItem
            // 
            this.العملاتToolStripMenuItem.Name = "العملاتToolStripMenuItem";
            this.العملاتToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.العملاتToolStripMenuItem.Text = "العملات";
            this.العملاتToolStripMenuItem.Click += new System.EventHandler(this.العملاتToolStripMenuItem_Click);
            // 
            // المرتباتToolStripMenuItem
            // 
            this.المرتباتToolStripMenuItem.Name = "المرتباتToolStripMenuItem";
            this.المرتباتToolStripMenuItem.Size = new System.Drawing.Size(304, 32);
            this.المرتباتToolStripMenuItem.Text = "المرتبات";
            this.المرتباتToolStripMenuItem.Click += new System.EventHandler(this.المرتباتToolStripMenuItem_Click);
            // 
            // المشترياتToolStripMenuItem
            // 
            this.المشترياتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.فاتورةشراءToolStripMenuItem,
            this.الاستهلاكاليوميToolStripMenuItem,
            this.جردالمخزنToolStripMenuItem});
            this.المشترياتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("المشترياتToolStripMenuItem.Image")));
            this.المشترياتToolStripMenuItem.Name = "المشترياتToolStripMenuItem";
            this.المشترياتToolStripMenuItem.Size = new System.Drawing.Size(122, 36);
            this.المشترياتToolStripMenuItem.Text = "المشتريات";
            this.المشترياتToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.المشترياتToolStripMenuItem.Click += new System.EventHandler(this.المشترياتToolStripMenuItem_Click);
            // 
            // فاتورةشراءToolStripMenuItem
            // 
            this.فاتورةشراءToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("فاتورةشراءToolStripMenuItem.Image")));
            this.فاتورةشراءToolStripMenuItem.Name = "فاتورةشراءToolStripMenuItem";
            this.فاتورةشراءToolStripMenuItem.Size = new System.Drawing.Size(225, 32);
            this.فاتورةشراءToolStripMenuItem.Text = "فاتورة شراء";
            this.فاتورةشراءToolStripMenuItem.Click += new System.EventHandler(this.فاتورةشراءToolStripMenuItem_Click);
            // 
            // الاستهلاكاليوميToolStripMenuItem
            // 
            this.الاستهلاكاليوميToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("الاستهلاكاليوميToolStripMenuItem.Image")));
            this.الاستهلاكاليوميToolStripMenuItem.Name = "الاستهلاكاليوميToolStripMenuItem";
            this.الاستهلاكاليوميToolStripMenuItem.Size = new System.Drawing.Size(225, 32);
            this.الاستهلاكاليوميToolStripMenuItem.Text = "الاستهلاك اليومي";
            this.الاستهلاكاليوميToolStripMenuItem.Click += new System.EventHandler(this.الاستهلاكاليوميToolStripMenuItem_Click);
            // 
            // جردالمخزنToolStripMenuItem
            // 
            this.جردالمخزنToolStripMenuItem.Name = "جردالمخزنToolStripMenuItem";
            this.جردالمخزنToolStripMenuItem.Size = new System.Drawing.Size(225, 32);
            this.جردالمخزنToolStripMenuItem.Text = "جرد المخزن";
            this.جردالمخزنToolStripMenuItem.Click += new System.EventHandler(this.جردالمخزنToolStripMenuItem_Click);
            // 
            // الاعداداتToolStripMenuItem
            // 
            this.الاعداداتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.الصلاحياتToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.الاعداداتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("الاعداداتToolStripMenuItem.Image")));
            this.الاعداداتToolStripMenuItem.Name = "الاعداداتToolStripMenuItem";
            this.الاعداداتToolStripMenuItem.Size = new System.Drawing.Size(101, 36);
            this.الاعداداتToolStripMenuItem.Text = "الاعدادات";
            this.الاعداداتToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.الاعداداتToolStripMenuItem.Visible = false;
            // 
            // الصلاحياتToolStripMenuItem
            // 
            this.الصلاحياتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("الصلاحياتToolStripMenuItem.Image")));
            this.الصلاحياتToolStripMenuItem.Name = "الصلاحياتToolStripMenuItem";
            this.الصلاحياتToolStripMenuItem.Size = new System.Drawing.Size(242, 32);
            this.الصلاحياتToolStripMenuItem.Text = "الصلاحيات";
            this.الصلاحياتToolStripMenuItem.Visible = false;
            this.الصلاحياتToolStripMenuItem.Click += new System.EventHandler(this.الصلاحياتToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.العربيةToolStripMenuItem});
            this.englishToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("englishToolStripMenuItem.Image")));
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(242, 32);
            this.englishToolStripMenuItem.Text = "Language";
            // 
            // العربيةToolStripMenuItem
            // 
            this.العربيةToolStripMenuItem.Checked = true;
            this.العربيةToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.العربيةToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("العربيةToolStripMenuItem.Image")));
            this.العربيةToolStripMenuItem.Name = "العربيةToolStripMenuItem";
            this.العربيةToolStripMenuItem.Size = new System.Drawing.Size(222, 32);
            this.العربيةToolStripMenuItem.Text = "العربية";
            // 
            // الرسائلToolStripMenuItem
            // 
            this.الرسائلToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.رسائلواتسابمدفوعهToolStripMenuItem,
            this.رسائلواتسابمجانيةToolStripMenuItem,
            this.رسائلSmsToolStripMenuItem});
            this.الرسائلToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("الرسائلToolStripMenuItem.Image")));
            this.الرسائلToolStripMenuItem.Name = "الرسائلToolStripMenuItem";
            this.الرسائلToolStripMenuItem.Size = new System.Drawing.Size(131, 36);
            this.الرسائلToolStripMenuItem.Text = "الرسـائل";
            this.الرسائلToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // رسائلواتسابمدفوعهToolStripMenuItem
            // 
            this.رسائلواتسابمدفوعهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("رسائلواتسابمدفوعهToolStripMenuItem.Image")));
            this.رسائلواتسابمدفوعهToolStripMenuItem.Name = "رسائلواتسابمدفوعهToolStripMenuItem";
            this.رسائلواتسابمدفوعهToolStripMenuItem.Size = new System.Drawing.Size(285, 32);
            this.رسائلواتسابمدفوعهToolStripMenuItem.Text = "رسائل واتساب مدفوعه";
            this.رسائلواتسابمدفوعهToolStripMenuItem.Click += new System.EventHandler(this.رسائلواتسابمدفوعهToolStripMenuItem_Click);
            // 
            // رسائلواتسابمجانيةToolStripMenuItem
            // 
            this.رسائلواتسابمجانيةToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("رسائلواتسابمجانيةToolStripMenuItem.Image")));
            this.رسائلواتسابمجانيةToolStripMenuItem.Name = "رسائلواتسابمجانيةToolStripMenuItem";
            this.رسائلواتسابمجانيةToolStripMenuItem.Size = new System.Drawing.Size(285, 32);
            this.رسائلواتسابمجانيةToolStripMenuItem.Text = "رسائل واتساب مجانية";
            this.رسائلواتسابمجانيةToolStripMenuItem.Click += new System.EventHandler(this.رسائلواتسابمجانيةToolStripMenuItem_Click);
            // 
            // رسائلSmsToolStripMenuItem
            // 
            this.رسائلSmsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("رسائلSmsToolStripMenuItem.Image")));
            this.رسائلSmsToolStripMenuItem.Name = "رسائلSmsToolStripMenuItem";
            this.رسائلSmsToolStripMenuItem.Size = new System.Drawing.Size(285, 32);
            this.رسائلSmsToolStripMenuItem.Text = "رسائل Sms";
            this.رسائلSmsToolStripMenuItem.Click += new System.EventHandler(this.رسائلSmsToolStripMenuItem_Click);
            // 
            // المعاملToolStripMenuItem
            // 
            this.المعاملToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بيانات_المعاملToolStripMenuItem3});
            this.المعاملToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("المعاملToolStripMenuItem.Image")));
            this.المعاملToolStripMenuItem.Name = "المعاملToolStripMenuItem";
            this.المعاملToolStripMenuItem.Size = new System.Drawing.Size(106, 36);
            this.المعاملToolStripMenuItem.Text = "المعامل";
            this.المعاملToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.المعاملToolStripMenuItem.Visible = false;
            this.المعاملToolStripMenuItem.Click += new System.EventHandler(this.المعاملToolStripMenuItem_Click);
            // 
            // بيانات_المعاملToolStripMenuItem3
            // 
            this.بيانات_المعاملToolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("بيانات_المعاملToolStripMenuItem3.Image")));
            this.بيانات_المعاملToolStripMenuItem3.Name = "بيانات_المعاملToolStripMenuItem3";
            this.بيانات_المعاملToolStripMenuItem3.Size = new System.Drawing.Size(302, 32);
            this.بيانات_المعاملToolStripMenuItem3.Text = "بيانات المعامل";
            this.بيانات_المعاملToolStripMenuItem3.Click += new System.EventHandler(this.laps1ToolStripMenuItem3_Click);
            // 
            // الاطباءToolStripMenuItem
            // 
            this.الاطباءToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dr1ToolStripMenuItem,
            this.dr2ToolStripMenuItem});
            this.الاطباءToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("الاطباءToolStripMenuItem.Image")));
            this.الاطباءToolStripMenuItem.Name = "الاطباءToolStripMenuItem";
            this.الاطباءToolStripMenuItem.Size = new System.Drawing.Size(110, 36);
            this.الاطباءToolStripMenuItem.Text = "الاطباء";
            this.الاطباءToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.الاطباءToolStripMenuItem.Click += new System.EventHandler(this.الاطباءToolStripMenuItem_Click);
            // 
            // dr1ToolStripMenuItem
            // 
            this.dr1ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dr1ToolStripMenuItem.Image")));
            this.dr1ToolStripMenuItem.Name = "dr1ToolStripMenuItem";
            this.dr1ToolStripMenuItem.Size = new System.Drawing.Size(394, 32);
            this.dr1ToolStripMenuItem.Text = "قبل التنقل بين الحركات اضغط هنا ليتم تطبيق التغييرات";
            this.dr1ToolStripMenuItem.Click += new System.EventHandler(this.dr1ToolStripMenuItem_Click);
            // 
            // dr2ToolStripMenuItem
            // 
            this.dr2ToolStripMenuItem.Image = global::ObveVel.Properties.Resources.dota;
            this.dr2ToolStripMenuItem.Name = "dr2ToolStripMenuItem";
            this.dr2ToolStripMenuItem.Size = new System.Drawing.Size(394, 32);
            this.dr2ToolStripMenuItem.Text = "اختر من هنا للكتابه و التنقل";
            this.dr2ToolStripMenuItem.Click += new System.EventHandler(this.dr2ToolStripMenuItem_Click);
            // 
            // الموظفينToolStripMenuItem
            // 
            this.الموظفينToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emp1ToolStripMenuItem1,
            this.emp2ToolStripMenuItem1});
            this.الموظفينToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("الموظفينToolStripMenuItem.Image")));
            this.الموظفينToolStripMenuItem.Name = "الموظفينToolStripMenuItem";
            this.الموظفينToolStripMenuItem.Size = new System.Drawing.Size(113, 36);
            this.الموظفينToolStripMenuItem.Text = "الموظفين";
            this.الموظفينToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.الموظفينToolStripMenuItem.Click += new System.EventHandler(this.الموظفينToolStripMenuItem_Click);
            // 
            // emp1ToolStripMenuItem1
            // 
            this.emp1ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("emp1ToolStripMenuItem1.Image")));
            this.emp1ToolStripMenuItem1.Name = "emp1ToolStripMenuItem1";
            this.emp1ToolStripMenuItem1.Size = new System.Drawing.Size(330, 32);
            this.emp1ToolStripMenuItem1.Text = "قبل التنقل بين الحركات اضغط هنا ليتم تطبيق التغييرات ";
            this.emp1ToolStripMenuItem1.Click += new System.EventHandler(this.emp1ToolStripMenuItem1_Click);
            // 
            // emp2ToolStripMenuItem1
            // 
            this.emp2ToolStripMenuItem1.Image = global::ObveVel.Properties.Resources.dota;
            this.emp2ToolStripMenuItem1.Name = "emp2ToolStripMenuItem1";
            this.emp2ToolStripMenuItem1.Size = new System.Drawing.Size(330, 32);
            this.emp2ToolStripMenuItem1.Text = "اختر من هنا للكتابه و التنقل";
            this.emp2ToolStripMenuItem1.Click += new System.EventHandler(this.emp2ToolStripMenuItem1_Click);
            // 
            // الأدويةToolStripMenuItem
            // 
            this.الأدويةToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بياناتالأدويةToolStripMenuItem,
            this.تقريرحسبالحالةToolStripMenuItem,
            this.بياناتالاصنافToolStripMenuItem});
            this.الأدويةToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("الأدويةToolStripMenuItem.Image")));
            this.الأدويةToolStripMenuItem.Name = "الأدويةToolStripMenuItem";
            this.الأدويةToolStripMenuItem.Size = new System.Drawing.Size(93, 36);
            this.الأدويةToolStripMenuItem.Text = "الأدوية";
            // 
            // بياناتالأدويةToolStripMenuItem
            // 
            this.بياناتالأدويةToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("بياناتالأدويةToolStripMenuItem.Image")));
            this.بياناتالأدويةToolStripMenuItem.Name = "بياناتالأدويةToolStripMenuItem";
            this.بياناتالأدويةToolStripMenuItem.Size = new System.Drawing.Size(205, 32);
            this.بياناتالأدويةToolStripMenuItem.Text = "بيانات الأدوية";
            this.بياناتالأدويةToolStripMenuItem.Click += new System.EventHandler(this.بياناتالأدويةToolStripMenuItem_Click);
            // 
            // تقريرحسبالحالةToolStripMenuItem
            // 
            this.تقريرحسبالحالةToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تقريرحسبالحالةToolStripMenuItem.Image")));
            this.تقريرحسبالحالةToolStripMenuItem.Name = "تقريرحسبالحالةToolStripMenuItem";
            this.تقريرحسبالحالةToolStripMenuItem.Size = new System.Drawing.Size(205, 32);
            this.تقريرحسبالحالةToolStripMenuItem.Text = "تقرير حسب الحالة";
            this.تقريرحسبالحالةToolStripMenuItem.Click += new System.EventHandler(this.تقريرحسبالحالةToolStripMenuItem_Click);
            // 
            // بياناتالاصنافToolStripMenuItem
            // 
            this.بياناتالاصنافToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("بياناتالاصنافToolStripMenuItem.Image")));
            this.بياناتالاصنافToolStripMenuItem.Name = "بياناتالاصنافToolStripMenuItem";
            this.بياناتالاصنافToolStripMenuItem.Size = new System.Drawing.Size(205, 32);
            this.بياناتالاصنافToolStripMenuItem.Text = "بيانات الاصناف";
            this.بياناتالاصنافToolStripMenuItem.Click += new System.EventHandler(this.بياناتالاصنافToolStripMenuItem_Click);
            // 
            // server
            // 
            this.server.Image = ((System.Drawing.Image)(resources.GetObject("server.Image")));
            this.server.Name = "server";
            this.server.Size = new System.Drawing.Size(130, 36);
            this.server.Text = "المخدم";
            this.server.Click += new System.EventHandler(this.إعداداتالمخدمToolStripMenuItem_Click_1);
            // 
            // خروجToolStripMenuItem1
            // 
            this.خروجToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("خروجToolStripMenuItem1.Image")));
            this.خروجToolStripMenuItem1.Name = "خروجToolStripMenuItem1";
            this.خروجToolStripMenuItem1.Size = new System.Drawing.Size(89, 36);
            this.خروجToolStripMenuItem1.Text = "خروج";
            this.خروجToolStripMenuItem1.Click += new System.EventHandler(this.خروجToolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblVer,
            this.toolStripStatusLabel1,
            this.lblServer,
            this.toolStripStatusLabel2,
            this.lblDB,
            this.toolStripStatusLabel3,
            this.lblUser});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.TabIndex = 30;
            this.lblVer.Name = "lblVer";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "|";
            this.lblServer.Name = "lblServer";
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "|";
            this.lblDB.Name = "lblDB";
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "|";
            this.lblUser.Name = "lblUser";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::ObveVel.Properties.Resources.spss;
            this.pictureBox3.Location = new System.Drawing.Point(16, 49);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(66, 49);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 29;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.toolTip1.ForeColor = System.Drawing.Color.Navy;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Rdp Files|*.rdp|All Files|*.*";
            this.openFileDialog1.InitialDirectory = "C:\\";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "SQL Server Database Files|*.mdf|All Files|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ObveVel.Properties.Resources.FE;
            this.ClientSize = new System.Drawing.Size(1907, 1081);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.IsMdiContainer = true;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 100);
            this.Text = "   أسنان  |  عيـــادe";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for common dialogs such as the
        /// SaveFileDialog used by pictureBox3_Click.
        /// </summary>
        [STAThread]
        private static void Main()
        {

            // Both rendering calls must run before any window is created;
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before any form exists, so the connection settings are in place by the time
            // login opens.
            Program.LoadConnection();
            // login is the main form of this message loop. Form1_FormClosed also ends the process
            // outright by killing it.
            Application.Run(new login());
        }
        #endregion Form events
        public static void SetLang(Languge Lang)
        {

            
        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A fixed border, together with MaximizeBox = false, keeps the user from resizing the main
        /// window.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Other forms reach this instance through Starter.R, for example as their MdiParent.
            Starter.R = this;
            fillStatusBar();

        }

        public void RefreshMk()
        {
        }

        /// <summary>
        /// Writes version, server, catalog and user into the status strip, then restricts the menus
        /// by login.userType. Types "0" and "2" keep everything, and "1" loses only the permissions
        /// item. Types "3" and "4" get identical restrictions and then see the server dialog at
        /// once. Any other value, null included, matches no case and leaves every item enabled.
        /// </summary>
        private void fillStatusBar()
        {
            lblVer.Text = "الاصدار : "+App_Ver;
             this.BringToFront();    
           lblServer.Text = General.sqlDataSource;
            this.lblDB.Text = General.Catalog;
            this.lblUser.Text = login.userCode + "\\" + login.user;

            /* 0 Admin
              1 The Manager
              2 Accountants
              3 Receptionists
              4 Nurses
              
                  */
            switch (login.userType)
            {
                case "0":
                    break;
                case "1":
                    // InitializeComponent already hides this item and its settings parent, so
                    // disabling it matters only if they are made visible later.
                    الصلاحياتToolStripMenuItem.Enabled = false;
                    break;
                case "2":
                    break;
                case "3":
                    جردالمخزنToolStripMenuItem.Enabled = false;
                    الاصنافالناقصةToolStripMenuItem.Enabled = false;

                    الرسائلToolStripMenuItem.Enabled = false;
                    اضافةجديدToolStripMenuItem1.Enabled = false;
                    استهلاكفترةToolStripMenuItem.Enabled = false;
                    اضافةجديدToolStripMenuItem.Enabled = false;
                    

                    ملفStripMenuItem.Enabled = false;
                    
                    الحساباتToolStripMenuItem.Enabled = false;
                    الصلاحياتToolStripMenuItem.Enabled = false;
                    // The handler ignores both arguments, so nulls are passed. The dialog is
                    // modal, so Load resumes only after the user closes it.
                    إعداداتالمخدمToolStripMenuItem_Click_1(null, null);
                    break;
                case "4":
                    جردالمخزنToolStripMenuItem.Enabled = false;
                    الاصنافالناقصةToolStripMenuItem.Enabled = false;

                    الرسائلToolStripMenuItem.Enabled = false;
                    اضافةجديدToolStripMenuItem1.Enabled = false;
                    استهلاكفترةToolStripMenuItem.Enabled = false;
                    اضافةجديدToolStripMenuItem.Enabled = false;


                    ملفStripMenuItem.Enabled = false;

                    الحساباتToolStripMenuItem.Enabled = false;
                    الصلاحياتToolStripMenuItem.Enabled = false;
                    إعداداتالمخدمToolStripMenuItem_Click_1(null, null);
                    break;
            }
        }

        private void خروجToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Closing raises Form1_FormClosed, which kills the whole process.
            this.Close();
        }




        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Program.viewset("_myrdp", "http://" + General.IP + "/" + General.Code);
            DateTime dd = DateTime.Now;
            if (Program.viewget("timeview") == "")
            {
                Program.viewset("timeview", (dd.AddMinutes(2)).ToString());
            }
            else
            {
                // The stamp is written with ToString and read back with DateTime.Parse, both in
                // the current culture, so the stored text must stay in that culture's format.
                if (dd >= DateTime.Parse(Program.viewget("timeview")))
                {
                    Program.viewset("timeview", (dd.AddMinutes(2)).ToString());
                }
            }
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            Program.viewset("_myrdp2", "http://" + General.IP + "/" + General.Code);
            DateTime dd = DateTime.Now;
            if (Program.viewget("timeview2") == "")
            {
                Program.viewset("timeview2", (dd.AddMinutes(2)).ToString());
            }
            else
            {
                if (dd >= DateTime.Parse(Program.viewget("timeview2")))
                {
                    Program.viewset("timeview2", (dd.AddMinutes(2)).ToString());
                }
            }
        }

        /// <summary>
        /// Kill ends the process immediately, without running other forms' closing handlers or
        /// pending finally blocks; this also ends the loop that Main started on login.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
        /// <summary>
        /// Acts only when bkup.Database equals "SalesDB" exactly; otherwise it returns without
        /// showing anything. The user picks a target .mdf path, which is passed to DbUpgrader.exe
        /// in quotes as its only argument, so paths containing spaces stay one argument.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            string dbname = "SalesDB";

            string liveDBname = bkup.Database;

            if (dbname == liveDBname)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.DefaultExt = ".mdf"; // Default file extension
                dlg.Filter = "MDF documents (.mdf)|*.mdf"; // Filter files by extension

                // Show save file dialog box
                var result = dlg.ShowDialog();

                // Process save file dialog box results
                if (result == DialogResult.OK)
                {
                    var filePath = dlg.FileName;

                    // The restart waits for DbUpgrader to finish converting into the chosen file.
                    Process upgrader = Process.Start(Application.StartupPath + "\\" + "DbUpgrader.exe", "\"" + filePath + "\"");
                    upgrader.WaitForExit();
                    // A nonzero exit code counts as failure: the message is shown and the handler
                    // returns without restarting.
                    if (upgrader.ExitCode != 0)
                    {
                        MessageBox.Show("تعذر التحويل الى قاعدة البيانات الجديدة");
                        return;
                    }
                        MessageBox.Show("تم التحويل الى قاعدة البيانات الجديدة");

                        // Restart starts a new instance, which runs Main again and reloads the
                        // connection, and closes this one.
                        Application.Restart();
                }
            }
            else
            {
                return;
            }
        }

        #region pictureboxenglish

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            Program.viewset("_myrdp", "http://" + General.IP + "/" + General.Code);
            DateTime dd = DateTime.Now;
            if (Program.viewget("timeview") == "")
            {
                Program.viewset("timeview", (dd.AddMinutes(2)).ToString());
            }
            else
            {
                if (dd >= DateTime.Parse(Program.viewget("timeview")))
                {
                    Program.viewset("timeview", (dd.AddMinutes(2)).ToString());
                }
            }
        }

        /// <summary>
        /// Appends /english whenever General.Language is anything other than "Arabic", including
        /// null; the two-minute stamp logic matches pictureBox1_Click but uses timeview2.
        /// </summary>
        private void pictureBox4_Click_1(object sender, EventArgs e)
        {
            if (General.Language == "Arabic")
            {
                Program.viewset("_myrdp2", "http://" + General.IP + "/" + General.Code);
            }
            else
            {
                Program.viewset("_myrdp2", "http://" + General.IP + "/" + General.Code + "/english");
            }
            DateTime dd = DateTime.Now;
            if (Program.viewget("timeview2") == "")
            {
                Program.viewset("timeview2", (dd.AddMinutes(2)).ToString());
            }
            else
            {
                if (dd >= DateTime.Parse(Program.viewget("timeview2")))
                {
                    Program.viewset("timeview2", (dd.AddMinutes(2)).ToString());
                }
            }
        }
        #endregion pictureboxenglish

        
        #region خروج من الشاشة لحفظ التغييرات
        /// <summary>
        /// Reads the file's access control list and writes the same list back, then returns true.
        /// Any exception from either call reaches the caller instead of becoming false.
        /// </summary>
        private bool GrantAccess(string fullPath)
        {
            FileSecurity security = File.GetAccessControl(fullPath);
            File.SetAccessControl(fullPath, security);
            return true;
        }

        #endregion خروج من الشاشة لحفظ التغييرات

        #region menustribe items events

        /// <summary>
        /// The two data entries differ only in the ContinueFlag value they leave behind before exit
        /// opens.
        /// </summary>
        private void data1_Click(object sender, EventArgs e)
        {
            ContinueFlag = "aa";
            exit f = new exit();
            f.ShowDialog();
        }

        private void data2_Click(object sender, EventArgs e)
        {
            ContinueFlag = "a";
            exit f = new exit();
            f.ShowDialog();
        }





        /// <summary>
        /// The doctor entries use "a" for the first and "aa" for the second, the reverse of the
        /// data menu's pairing; the employee entries use "c" and "cc".
        /// </summary>
        private void dr1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DestinationFormName = "a";
            exit f = new exit();
            f.ShowDialog();
        }

        private void dr2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DestinationFormName = "aa";
            exit f = new exit();
            f.ShowDialog();
        }


        private void استلاممنمعملToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reports fs = new frm_reports();
            fs.ShowDialog();
        }


        private void انواعالتركيباتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_shade f = new frm_shade();
            f.ShowDialog();
        }


        /// <summary>
        /// Opens the visitor editor without StartOnNewRow; only newToolStripMenuItem_Click sets
        /// that flag.
        /// </summary>
        private void عرضوتعديلالزائرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prwe_edit f = new prwe_edit();
            f.ShowDialog();

        }

        /// <summary>
        /// The debit report opens only when the filter dialog returns OK; cancelling or closing the
        /// filter shows nothing.
        /// </summary>
        private void كشفحسابمريضToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportFilterForm f = new ReportFilterForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                DebitReportForm fs = new DebitReportForm();
                fs.ShowDialog();
            }
        }


        private void فاتورةشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_hsab_shera fs = new frm_hsab_shera();
            fs.ShowDialog();
        }

        private void emp1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DestinationFormName = "c";
            exit f = new exit();
            f.ShowDialog();
        }

        private void emp2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DestinationFormName = "cc";
            exit f = new exit();
            f.ShowDialog();
        }

        private void المصروفاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            msrofat nf = new msrofat();
            nf.ShowDialog();
        }

        private void الاطباءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edadat nf = new edadat();
            nf.ShowDialog();
        }

        private void الموظفينToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edadat02 nf = new edadat02();
            nf.ShowDialog();
        }

        /// <summary>
        /// Also called directly by fillStatusBar. The current login.user goes into the dialog's Tag
        /// before it is shown.
        /// </summary>
        private void إعداداتالمخدمToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmSetServer f = new frmSetServer();
            f.Tag = login.user;
            f.ShowDialog();
        }

        private void KashfHsab_Click(object sender, EventArgs e)
        {
            LabAccountForm fs = new LabAccountForm();
            fs.ShowDialog();
        }

        private void بياناتالأدويةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Medicnie fs = new frm_Medicnie();
            fs.ShowDialog();
        }

        private void تقريرحسبالحالةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Its child screens open inside the main window (MdiParent = Starter.R), so it is a
            // child there too: a modal window would keep them from taking input.
            frm_Prescription fs = new frm_Prescription();
            fs.MdiParent = this;
            fs.Show();
        }

        private void بياناتالاصنافToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Its child screens open inside the main window (MdiParent = Starter.R), so it is a
            // child there too: a modal window would keep them from taking input.
            frm_items fs = new frm_items();
            fs.MdiParent = this;
            fs.Show();
        }

        private void الاستهلاكاليوميToolStripMenuItem_Click(object sender, EventArgs e)
        {
            esthlak fs = new esthlak();
            fs.ShowDialog();
        }

        private void جردالمخزنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StoreForm f = new StoreForm();
            f.ShowDialog();
        }

        private void العربيةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.viewset("LangMode", "ar");
            SetLang(Languge.Arabic);
        }

        private void englishToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Program.viewset("LangMode", "En");
            SetLang(Languge.English);
        }

        private void الحساباتToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// All three messaging entries open the same WhatsApp form and pass nothing to tell them
        /// apart.
        /// </summary>
        private void رسائلواتسابمدفوعهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WhatsApp f = new WhatsApp();
            f.ShowDialog();
        }

        private void رسائلواتسابمجانيةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WhatsApp f = new WhatsApp();
            f.ShowDialog();
        }

        private void رسائلSmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WhatsApp f = new WhatsApp();
            f.ShowDialog();
        }

        private void سحبمنالخزنةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_hsab_msrofat f = new frm_hsab_msrofat();
            f.ShowDialog();
        }

        private void حركةالخزنةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataViewForm f = new DataViewForm();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the same edadat02 form as the employees menu.
        /// </summary>
        private void الصلاحياتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edadat02 f = new edadat02();
            f.ShowDialog();
        }

        private void بياناتالمرضىToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prwe_edit f = new prwe_edit();
            f.ShowDialog();
        }
        private void menuStrip1_Click(object sender, EventArgs e)
        {
        }

        private void البياناتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void المشترياتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void المعاملToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void laps1ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The visitors list, starting on its new row.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prwe_edit f = new prwe_edit();
            f.StartOnNewRow = true;
            f.ShowDialog();
        }

        private void المرضىToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prwe_edit f = new prwe_edit();
            f.ShowDialog();
        }

        /// <summary>
        /// Asks for the day, then shows the lab account of that whole day.
        /// </summary>
        private void حساباتالمعاملToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the date dialog returns OK.
            DateFilterForm d = new DateFilterForm();
            if (d.ShowDialog() != DialogResult.OK)
                return;
            // The range is set through static fields before the instance is created. If DateText
            // is D, the range runs from D to "D 23:59:59", which covers the whole day only when D
            // holds a date with no time part.
            LabAccountForm.FromDateText = DateFilterForm.DateText;
            LabAccountForm.ToDateText = DateFilterForm.DateText + " 23:59:59";
            LabAccountForm f = new LabAccountForm();
            f.Name = "frm_lap_hsab";
            f.ShowDialog();
        }

        private void العملاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Currencies f = new frm_Currencies();
            f.ShowDialog();
        }

        private void المرتباتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mp f = new mp();
            f.ShowDialog();
        }
        #endregion menustribe items events

             }
}
