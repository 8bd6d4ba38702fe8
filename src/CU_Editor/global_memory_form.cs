/*
 * Shows a 512-byte buffer as 32 rows of 16 bytes, in a word view and a byte view that the Byte and
 * Word buttons swap between. set_table copies the bytes from a raw pointer into all eight grids as
 * hex and printable characters. Hover handlers work out the byte address and the 8-byte block
 * index of the cell under the mouse and write them into the two footer labels. set_blue and
 * set_black colour whole 8-byte blocks; change_sa_own picks one of them for the main panel's owned
 * range, based on the "Owned Area" check box. Double-clicking marks a pair of cells red and opens
 * a write_from window. The constructor must create the rows before set_table or any colouring
 * runs, and main_ptr must hold a main_panel before closing, toggling the check box or
 * double-clicking, because those paths cast it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CU_Editor
{
    public unsafe partial class global_memory_form : Form
    {
        /// <summary>
        /// set_blue(sa, own) records the last range it painted here; -1 and 0 mean nothing has been
        /// painted yet. change_sa_own reads the main panel's old_sa/old_own, not these fields.
        /// </summary>
        protected int old_sa=-1,old_own=0;


        /// <summary>
        /// Each double-click replaces this reference with the newly opened write window. Earlier
        /// windows stay open; this code does not close them.
        /// </summary>
        protected write_from fm_wr;
        /// <summary>
        /// Set by the owner after construction. Several methods cast it to main_panel, so it must
        /// hold that type.
        /// </summary>
        public Form main_ptr;

        /// <summary>
        /// Only disposed when non-null. Nothing in InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TableLayoutPanel header_layout;
        private System.Windows.Forms.TableLayoutPanel footer_layout;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Footer value label for the byte address under the mouse, written as "= XXXh (decimal)".
        /// </summary>
        private System.Windows.Forms.Label gmpa2_txt;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Footer value label for the index of the 8-byte block under the mouse, that is, address /
        /// 8.
        /// </summary>
        private System.Windows.Forms.Label gmmb2_txt;
        private System.Windows.Forms.TableLayoutPanel content2_layout;
        public System.Windows.Forms.DataGridView gmbaddr1_datgrid;
        private System.Windows.Forms.TableLayoutPanel gmbaddr_layout;
        public System.Windows.Forms.DataGridView gmbaddr2_datgrid;
        private System.Windows.Forms.DataGridView gmbheader_datgrid;
        private System.Windows.Forms.Label gmwascii_txt;
        private System.Windows.Forms.TableLayoutPanel gmwascii_layout;
        public System.Windows.Forms.DataGridView gmwascii_datgrid;
        private System.Windows.Forms.TableLayoutPanel gmwaddr_layout;
        private System.Windows.Forms.DataGridView gmwheader_datgrid;
        public System.Windows.Forms.DataGridView gmwaddr1_datgrid;
        public System.Windows.Forms.DataGridView gmwaddr2_datgrid;
        private System.Windows.Forms.TableLayoutPanel content1_layout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel gmbascii_layout;
        public System.Windows.Forms.DataGridView gmbascii_datgrid;
        private System.Windows.Forms.Label gmbascii_txt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii0;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii8;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii10;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii11;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii12;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii13;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii14;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_ascii15;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii0;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii8;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii10;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii11;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii12;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii13;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii14;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_ascii15;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb8;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb10;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb11;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb12;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb13;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb14;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb15;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw_head;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb_head;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb0;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmb7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw0;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmw3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

        public global_memory_form()
        {
            InitializeComponent();
            // These are all eight grids in both views. Each needs exactly 32 rows because
            // set_table and the colouring code index Rows[0..31] directly.
            DataGridView[] grids = { gmwheader_datgrid, gmwaddr1_datgrid, gmwaddr2_datgrid, gmwascii_datgrid, gmbheader_datgrid, gmbaddr1_datgrid, gmbaddr2_datgrid, gmbascii_datgrid };
            foreach (DataGridView grid in grids)
            {
                grid.Rows.Add(32);
            }
            // The header grids show each row's first byte address: 000, 010, ... 1F0.
            for (int i = 0; i < 32; i++)
            {
                gmwheader_datgrid.Rows[i].Cells[0].Value = (i * 16).ToString("X3");
                gmbheader_datgrid.Rows[i].Cells[0].Value = (i * 16).ToString("X3");
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true. The finally block makes
        /// base.Dispose run even if that throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else base.Dispose(disposing);
        }

        /// <summary>
        /// Called when the form closes. It resets the main panel's btn_gm to a light background
        /// with dark text.
        /// </summary>
        private void change_btn_color()
        {
            main_panel cup;
            cup = (main_panel)main_ptr;
            cup.btn_gm.BackColor = Color.FromArgb(252, 250, 241);
            cup.btn_gm.ForeColor = Color.FromArgb(52, 52, 52);
        }

        /// <summary>
        /// Builds a fixed-size dialog with three parts: a header holding the Byte/Word buttons and
        /// the "Owned Area" check box (checked at start), two stacked content panels, and a footer
        /// with the address labels. content1_layout is the word view and starts visible.
        /// content2_layout is the byte view and starts hidden. Column headers are hidden in every
        /// grid; separate labels give the "+0 … +F" headings. Most controls route Click to
        /// global_memory_form_Click. StartPosition is Manual, so the caller positions the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global_memory_form));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.header_layout = new System.Windows.Forms.TableLayoutPanel();
            this.footer_layout = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.gmpa2_txt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gmmb2_txt = new System.Windows.Forms.Label();
            this.content2_layout = new System.Windows.Forms.TableLayoutPanel();
            this.gmbascii_layout = new System.Windows.Forms.TableLayoutPanel();
            this.gmbascii_datgrid = new System.Windows.Forms.DataGridView();
            this.gmb_ascii0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb_ascii15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmbascii_txt = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gmbaddr_layout = new System.Windows.Forms.TableLayoutPanel();
            this.gmbheader_datgrid = new System.Windows.Forms.DataGridView();
            this.gmb_head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmbaddr1_datgrid = new System.Windows.Forms.DataGridView();
            this.gmb0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmbaddr2_datgrid = new System.Windows.Forms.DataGridView();
            this.gmb8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmb15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.gmwascii_txt = new System.Windows.Forms.Label();
            this.gmwascii_layout = new System.Windows.Forms.TableLayoutPanel();
            this.gmwascii_datgrid = new System.Windows.Forms.DataGridView();
            this.gmw_ascii0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw_ascii15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmwaddr_layout = new System.Windows.Forms.TableLayoutPanel();
            this.gmwheader_datgrid = new System.Windows.Forms.DataGridView();
            this.gmw_head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmwaddr1_datgrid = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmwaddr2_datgrid = new System.Windows.Forms.DataGridView();
            this.gmw4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmw7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.content1_layout = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.header_layout.SuspendLayout();
            this.footer_layout.SuspendLayout();
            this.content2_layout.SuspendLayout();
            this.gmbascii_layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gmbascii_datgrid)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.gmbaddr_layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gmbheader_datgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gmbaddr1_datgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gmbaddr2_datgrid)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.gmwascii_layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gmwascii_datgrid)).BeginInit();
            this.gmwaddr_layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gmwheader_datgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gmwaddr1_datgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gmwaddr2_datgrid)).BeginInit();
            this.content1_layout.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.Location = new System.Drawing.Point(42, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Byte";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button2.Location = new System.Drawing.Point(162, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Word";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(267, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 18);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Owned Area";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            this.checkBox1.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // header_layout
            // 
            this.header_layout.ColumnCount = 7;
            this.header_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.header_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.header_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.header_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.header_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.header_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.header_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.header_layout.Controls.Add(this.button1, 1, 0);
            this.header_layout.Controls.Add(this.checkBox1, 5, 0);
            this.header_layout.Controls.Add(this.button2, 3, 0);
            this.header_layout.Dock = System.Windows.Forms.DockStyle.Top;
            this.header_layout.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header_layout.Location = new System.Drawing.Point(0, 0);
            this.header_layout.Name = "header_layout";
            this.header_layout.RowCount = 1;
            this.header_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.header_layout.Size = new System.Drawing.Size(484, 35);
            this.header_layout.TabIndex = 3;
            this.header_layout.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // footer_layout
            // 
            this.footer_layout.ColumnCount = 5;
            this.footer_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.footer_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.5F));
            this.footer_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.footer_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.footer_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.5F));
            this.footer_layout.Controls.Add(this.label1, 0, 0);
            this.footer_layout.Controls.Add(this.gmpa2_txt, 1, 0);
            this.footer_layout.Controls.Add(this.label3, 3, 0);
            this.footer_layout.Controls.Add(this.gmmb2_txt, 4, 0);
            this.footer_layout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footer_layout.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footer_layout.Location = new System.Drawing.Point(0, 421);
            this.footer_layout.Name = "footer_layout";
            this.footer_layout.RowCount = 1;
            this.footer_layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.footer_layout.Size = new System.Drawing.Size(484, 30);
            this.footer_layout.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pointing Address";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gmpa2_txt
            // 
            this.gmpa2_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gmpa2_txt.AutoSize = true;
            this.gmpa2_txt.Location = new System.Drawing.Point(136, 0);
            this.gmpa2_txt.Name = "gmpa2_txt";
            this.gmpa2_txt.Size = new System.Drawing.Size(98, 30);
            this.gmpa2_txt.TabIndex = 1;
            this.gmpa2_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 30);
            this.label3.TabIndex = 2;
            this.label3.Text = "Pointing MB, area";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gmmb2_txt
            // 
            this.gmmb2_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gmmb2_txt.AutoSize = true;
            this.gmmb2_txt.Location = new System.Drawing.Point(382, 0);
            this.gmmb2_txt.Name = "gmmb2_txt";
            this.gmmb2_txt.Size = new System.Drawing.Size(99, 30);
            this.gmmb2_txt.TabIndex = 3;
            this.gmmb2_txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // content2_layout
            // 
            this.content2_layout.BackColor = System.Drawing.SystemColors.Control;
            this.content2_layout.ColumnCount = 2;
            this.content2_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.content2_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.content2_layout.Controls.Add(this.gmbascii_layout, 1, 1);
            this.content2_layout.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.content2_layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.content2_layout.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.content2_layout.Location = new System.Drawing.Point(0, 0);
            this.content2_layout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.content2_layout.Name = "content2_layout";
            this.content2_layout.RowCount = 2;
            this.content2_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.content2_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.content2_layout.Size = new System.Drawing.Size(484, 421);
            this.content2_layout.TabIndex = 9;
            this.content2_layout.Visible = false;
            // 
            // gmbascii_layout
            // 
            this.gmbascii_layout.BackColor = System.Drawing.Color.White;
            this.gmbascii_layout.ColumnCount = 1;
            this.gmbascii_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gmbascii_layout.Controls.Add(this.gmbascii_datgrid, 0, 1);
            this.gmbascii_layout.Controls.Add(this.gmbascii_txt, 0, 0);
            this.gmbascii_layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmbascii_layout.Location = new System.Drawing.Point(338, 35);
            this.gmbascii_layout.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.gmbascii_layout.Name = "gmbascii_layout";
            this.gmbascii_layout.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.gmbascii_layout.RowCount = 2;
            this.gmbascii_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.gmbascii_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.gmbascii_layout.Size = new System.Drawing.Size(141, 386);
            this.gmbascii_layout.TabIndex = 12;
            // 
            // gmbascii_datgrid
            // 
            this.gmbascii_datgrid.AllowUserToAddRows = false;
            this.gmbascii_datgrid.AllowUserToDeleteRows = false;
            this.gmbascii_datgrid.AllowUserToResizeColumns = false;
            this.gmbascii_datgrid.AllowUserToResizeRows = false;
            this.gmbascii_datgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gmbascii_datgrid.BackgroundColor = System.Drawing.Color.White;
            this.gmbascii_datgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gmbascii_datgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gmbascii_datgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gmbascii_datgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gmbascii_datgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gmbascii_datgrid.ColumnHeadersVisible = false;
            this.gmbascii_datgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gmb_ascii0,
            this.gmb_ascii1,
            this.gmb_ascii2,
            this.gmb_ascii3,
            this.gmb_ascii4,
            this.gmb_ascii5,
            this.gmb_ascii6,
            this.gmb_ascii7,
            this.gmb_ascii8,
            this.gmb_ascii9,
            this.gmb_ascii10,
            this.gmb_ascii11,
            this.gmb_ascii12,
            this.gmb_ascii13,
            this.gmb_ascii14,
            this.gmb_ascii15});
            this.gmbascii_datgrid.Cursor = System.Windows.Forms.Cursors.UpArrow;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmbascii_datgrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.gmbascii_datgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmbascii_datgrid.EnableHeadersVisualStyles = false;
            this.gmbascii_datgrid.Location = new System.Drawing.Point(4, 21);
            this.gmbascii_datgrid.Margin = new System.Windows.Forms.Padding(0, 2, 4, 2);
            this.gmbascii_datgrid.MultiSelect = false;
            this.gmbascii_datgrid.Name = "gmbascii_datgrid";
            this.gmbascii_datgrid.ReadOnly = true;
            this.gmbascii_datgrid.RowHeadersVisible = false;
            this.gmbascii_datgrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gmbascii_datgrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmbascii_datgrid.RowTemplate.Height = 13;
            this.gmbascii_datgrid.RowTemplate.ReadOnly = true;
            this.gmbascii_datgrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gmbascii_datgrid.ShowCellToolTips = false;
            this.gmbascii_datgrid.Size = new System.Drawing.Size(133, 363);
            this.gmbascii_datgrid.TabIndex = 15;
            this.gmbascii_datgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbascii_datgrid_CellDoubleClick);
            this.gmbascii_datgrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbascii_datgrid_CellMouseEnter);
            this.gmbascii_datgrid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbascii_datgrid_CellMouseLeave);
            this.gmbascii_datgrid.SelectionChanged += new System.EventHandler(this.gmbascii_datgrid_SelectionChanged);
            // 
            // gmb_ascii0
            // 
            this.gmb_ascii0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii0.HeaderText = "";
            this.gmb_ascii0.Name = "gmb_ascii0";
            this.gmb_ascii0.ReadOnly = true;
            this.gmb_ascii0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // gmb_ascii1
            // 
            this.gmb_ascii1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii1.HeaderText = "";
            this.gmb_ascii1.Name = "gmb_ascii1";
            this.gmb_ascii1.ReadOnly = true;
            // 
            // gmb_ascii2
            // 
            this.gmb_ascii2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii2.HeaderText = "";
            this.gmb_ascii2.Name = "gmb_ascii2";
            this.gmb_ascii2.ReadOnly = true;
            // 
            // gmb_ascii3
            // 
            this.gmb_ascii3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii3.HeaderText = "";
            this.gmb_ascii3.Name = "gmb_ascii3";
            this.gmb_ascii3.ReadOnly = true;
            // 
            // gmb_ascii4
            // 
            this.gmb_ascii4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii4.HeaderText = "";
            this.gmb_ascii4.Name = "gmb_ascii4";
            this.gmb_ascii4.ReadOnly = true;
            // 
            // gmb_ascii5
            // 
            this.gmb_ascii5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii5.HeaderText = "";
            this.gmb_ascii5.Name = "gmb_ascii5";
            this.gmb_ascii5.ReadOnly = true;
            // 
            // gmb_ascii6
            // 
            this.gmb_ascii6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii6.HeaderText = "";
            this.gmb_ascii6.Name = "gmb_ascii6";
            this.gmb_ascii6.ReadOnly = true;
            // 
            // gmb_ascii7
            // 
            this.gmb_ascii7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii7.HeaderText = "";
            this.gmb_ascii7.Name = "gmb_ascii7";
            this.gmb_ascii7.ReadOnly = true;
            // 
            // gmb_ascii8
            // 
            this.gmb_ascii8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii8.HeaderText = "";
            this.gmb_ascii8.Name = "gmb_ascii8";
            this.gmb_ascii8.ReadOnly = true;
            // 
            // gmb_ascii9
            // 
            this.gmb_ascii9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii9.HeaderText = "";
            this.gmb_ascii9.Name = "gmb_ascii9";
            this.gmb_ascii9.ReadOnly = true;
            // 
            // gmb_ascii10
            // 
            this.gmb_ascii10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii10.HeaderText = "";
            this.gmb_ascii10.Name = "gmb_ascii10";
            this.gmb_ascii10.ReadOnly = true;
            // 
            // gmb_ascii11
            // 
            this.gmb_ascii11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii11.HeaderText = "";
            this.gmb_ascii11.Name = "gmb_ascii11";
            this.gmb_ascii11.ReadOnly = true;
            // 
            // gmb_ascii12
            // 
            this.gmb_ascii12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii12.HeaderText = "";
            this.gmb_ascii12.Name = "gmb_ascii12";
            this.gmb_ascii12.ReadOnly = true;
            // 
            // gmb_ascii13
            // 
            this.gmb_ascii13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii13.HeaderText = "";
            this.gmb_ascii13.Name = "gmb_ascii13";
            this.gmb_ascii13.ReadOnly = true;
            // 
            // gmb_ascii14
            // 
            this.gmb_ascii14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii14.HeaderText = "";
            this.gmb_ascii14.Name = "gmb_ascii14";
            this.gmb_ascii14.ReadOnly = true;
            // 
            // gmb_ascii15
            // 
            this.gmb_ascii15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb_ascii15.HeaderText = "";
            this.gmb_ascii15.Name = "gmb_ascii15";
            this.gmb_ascii15.ReadOnly = true;
            // 
            // gmbascii_txt
            // 
            this.gmbascii_txt.AutoSize = true;
            this.gmbascii_txt.BackColor = System.Drawing.Color.White;
            this.gmbascii_txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmbascii_txt.Location = new System.Drawing.Point(7, 2);
            this.gmbascii_txt.Margin = new System.Windows.Forms.Padding(3, 2, 5, 0);
            this.gmbascii_txt.Name = "gmbascii_txt";
            this.gmbascii_txt.Size = new System.Drawing.Size(129, 17);
            this.gmbascii_txt.TabIndex = 3;
            this.gmbascii_txt.Text = "GM ascii dump";
            this.gmbascii_txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.gmbaddr_layout, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 35);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(338, 386);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // gmbaddr_layout
            // 
            this.gmbaddr_layout.BackColor = System.Drawing.Color.White;
            this.gmbaddr_layout.ColumnCount = 3;
            this.gmbaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.gmbaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.gmbaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.gmbaddr_layout.Controls.Add(this.gmbheader_datgrid, 0, 0);
            this.gmbaddr_layout.Controls.Add(this.gmbaddr1_datgrid, 1, 0);
            this.gmbaddr_layout.Controls.Add(this.gmbaddr2_datgrid, 2, 0);
            this.gmbaddr_layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmbaddr_layout.Location = new System.Drawing.Point(10, 19);
            this.gmbaddr_layout.Margin = new System.Windows.Forms.Padding(10, 0, 2, 0);
            this.gmbaddr_layout.Name = "gmbaddr_layout";
            this.gmbaddr_layout.RowCount = 1;
            this.gmbaddr_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gmbaddr_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 367F));
            this.gmbaddr_layout.Size = new System.Drawing.Size(326, 367);
            this.gmbaddr_layout.TabIndex = 0;
            // 
            // gmbheader_datgrid
            // 
            this.gmbheader_datgrid.AllowUserToAddRows = false;
            this.gmbheader_datgrid.AllowUserToDeleteRows = false;
            this.gmbheader_datgrid.AllowUserToResizeColumns = false;
            this.gmbheader_datgrid.AllowUserToResizeRows = false;
            this.gmbheader_datgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gmbheader_datgrid.BackgroundColor = System.Drawing.Color.White;
            this.gmbheader_datgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gmbheader_datgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gmbheader_datgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmbheader_datgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gmbheader_datgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gmbheader_datgrid.ColumnHeadersVisible = false;
            this.gmbheader_datgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gmb_head});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmbheader_datgrid.DefaultCellStyle = dataGridViewCellStyle4;
            this.gmbheader_datgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmbheader_datgrid.EnableHeadersVisualStyles = false;
            this.gmbheader_datgrid.GridColor = System.Drawing.Color.White;
            this.gmbheader_datgrid.Location = new System.Drawing.Point(0, 2);
            this.gmbheader_datgrid.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.gmbheader_datgrid.Name = "gmbheader_datgrid";
            this.gmbheader_datgrid.ReadOnly = true;
            this.gmbheader_datgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gmbheader_datgrid.RowHeadersVisible = false;
            this.gmbheader_datgrid.RowTemplate.Height = 13;
            this.gmbheader_datgrid.ShowCellToolTips = false;
            this.gmbheader_datgrid.Size = new System.Drawing.Size(39, 363);
            this.gmbheader_datgrid.TabIndex = 10;
            // 
            // gmb_head
            // 
            this.gmb_head.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmb_head.DefaultCellStyle = dataGridViewCellStyle5;
            this.gmb_head.HeaderText = "Adr.";
            this.gmb_head.Name = "gmb_head";
            this.gmb_head.ReadOnly = true;
            // 
            // gmbaddr1_datgrid
            // 
            this.gmbaddr1_datgrid.AllowUserToAddRows = false;
            this.gmbaddr1_datgrid.AllowUserToDeleteRows = false;
            this.gmbaddr1_datgrid.AllowUserToResizeColumns = false;
            this.gmbaddr1_datgrid.AllowUserToResizeRows = false;
            this.gmbaddr1_datgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gmbaddr1_datgrid.BackgroundColor = System.Drawing.Color.White;
            this.gmbaddr1_datgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gmbaddr1_datgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gmbaddr1_datgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmbaddr1_datgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gmbaddr1_datgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gmbaddr1_datgrid.ColumnHeadersVisible = false;
            this.gmbaddr1_datgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gmb0,
            this.gmb1,
            this.gmb2,
            this.gmb3,
            this.gmb4,
            this.gmb5,
            this.gmb6,
            this.gmb7});
            this.gmbaddr1_datgrid.Cursor = System.Windows.Forms.Cursors.UpArrow;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmbaddr1_datgrid.DefaultCellStyle = dataGridViewCellStyle7;
            this.gmbaddr1_datgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmbaddr1_datgrid.EnableHeadersVisualStyles = false;
            this.gmbaddr1_datgrid.Location = new System.Drawing.Point(39, 2);
            this.gmbaddr1_datgrid.Margin = new System.Windows.Forms.Padding(0, 2, 4, 2);
            this.gmbaddr1_datgrid.MultiSelect = false;
            this.gmbaddr1_datgrid.Name = "gmbaddr1_datgrid";
            this.gmbaddr1_datgrid.ReadOnly = true;
            this.gmbaddr1_datgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gmbaddr1_datgrid.RowHeadersVisible = false;
            this.gmbaddr1_datgrid.RowTemplate.Height = 13;
            this.gmbaddr1_datgrid.ShowCellToolTips = false;
            this.gmbaddr1_datgrid.Size = new System.Drawing.Size(139, 363);
            this.gmbaddr1_datgrid.TabIndex = 5;
            this.gmbaddr1_datgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbaddr1_datgrid_CellDoubleClick);
            this.gmbaddr1_datgrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbaddr1_datgrid_CellMouseEnter);
            this.gmbaddr1_datgrid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbaddr1_datgrid_CellMouseLeave);
            this.gmbaddr1_datgrid.SelectionChanged += new System.EventHandler(this.gmbaddr1_datgrid_SelectionChanged);
            // 
            // gmb0
            // 
            this.gmb0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb0.HeaderText = "+0";
            this.gmb0.Name = "gmb0";
            this.gmb0.ReadOnly = true;
            // 
            // gmb1
            // 
            this.gmb1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb1.HeaderText = "+1";
            this.gmb1.Name = "gmb1";
            this.gmb1.ReadOnly = true;
            // 
            // gmb2
            // 
            this.gmb2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb2.HeaderText = "+2";
            this.gmb2.Name = "gmb2";
            this.gmb2.ReadOnly = true;
            // 
            // gmb3
            // 
            this.gmb3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb3.HeaderText = "+3";
            this.gmb3.Name = "gmb3";
            this.gmb3.ReadOnly = true;
            // 
            // gmb4
            // 
            this.gmb4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb4.HeaderText = "+4";
            this.gmb4.Name = "gmb4";
            this.gmb4.ReadOnly = true;
            // 
            // gmb5
            // 
            this.gmb5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb5.HeaderText = "+5";
            this.gmb5.Name = "gmb5";
            this.gmb5.ReadOnly = true;
            // 
            // gmb6
            // 
            this.gmb6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb6.HeaderText = "+6";
            this.gmb6.Name = "gmb6";
            this.gmb6.ReadOnly = true;
            // 
            // gmb7
            // 
            this.gmb7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb7.HeaderText = "+7";
            this.gmb7.Name = "gmb7";
            this.gmb7.ReadOnly = true;
            // 
            // gmbaddr2_datgrid
            // 
            this.gmbaddr2_datgrid.AllowUserToAddRows = false;
            this.gmbaddr2_datgrid.AllowUserToDeleteRows = false;
            this.gmbaddr2_datgrid.AllowUserToResizeColumns = false;
            this.gmbaddr2_datgrid.AllowUserToResizeRows = false;
            this.gmbaddr2_datgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gmbaddr2_datgrid.BackgroundColor = System.Drawing.Color.White;
            this.gmbaddr2_datgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gmbaddr2_datgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gmbaddr2_datgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmbaddr2_datgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gmbaddr2_datgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gmbaddr2_datgrid.ColumnHeadersVisible = false;
            this.gmbaddr2_datgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gmb8,
            this.gmb9,
            this.gmb10,
            this.gmb11,
            this.gmb12,
            this.gmb13,
            this.gmb14,
            this.gmb15});
            this.gmbaddr2_datgrid.Cursor = System.Windows.Forms.Cursors.UpArrow;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmbaddr2_datgrid.DefaultCellStyle = dataGridViewCellStyle9;
            this.gmbaddr2_datgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmbaddr2_datgrid.EnableHeadersVisualStyles = false;
            this.gmbaddr2_datgrid.Location = new System.Drawing.Point(186, 2);
            this.gmbaddr2_datgrid.Margin = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.gmbaddr2_datgrid.MultiSelect = false;
            this.gmbaddr2_datgrid.Name = "gmbaddr2_datgrid";
            this.gmbaddr2_datgrid.ReadOnly = true;
            this.gmbaddr2_datgrid.RowHeadersVisible = false;
            this.gmbaddr2_datgrid.RowTemplate.Height = 13;
            this.gmbaddr2_datgrid.ShowCellToolTips = false;
            this.gmbaddr2_datgrid.Size = new System.Drawing.Size(140, 363);
            this.gmbaddr2_datgrid.TabIndex = 11;
            this.gmbaddr2_datgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbaddr2_datgrid_CellDoubleClick);
            this.gmbaddr2_datgrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbaddr2_datgrid_CellMouseEnter);
            this.gmbaddr2_datgrid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmbaddr2_datgrid_CellMouseLeave);
            this.gmbaddr2_datgrid.SelectionChanged += new System.EventHandler(this.gmbaddr2_datgrid_SelectionChanged);
            // 
            // gmb8
            // 
            this.gmb8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb8.HeaderText = "+8";
            this.gmb8.Name = "gmb8";
            this.gmb8.ReadOnly = true;
            // 
            // gmb9
            // 
            this.gmb9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb9.HeaderText = "+9";
            this.gmb9.Name = "gmb9";
            this.gmb9.ReadOnly = true;
            // 
            // gmb10
            // 
            this.gmb10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb10.HeaderText = "+A";
            this.gmb10.Name = "gmb10";
            this.gmb10.ReadOnly = true;
            // 
            // gmb11
            // 
            this.gmb11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb11.HeaderText = "+B";
            this.gmb11.Name = "gmb11";
            this.gmb11.ReadOnly = true;
            // 
            // gmb12
            // 
            this.gmb12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb12.HeaderText = "+C";
            this.gmb12.Name = "gmb12";
            this.gmb12.ReadOnly = true;
            // 
            // gmb13
            // 
            this.gmb13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb13.HeaderText = "+D";
            this.gmb13.Name = "gmb13";
            this.gmb13.ReadOnly = true;
            // 
            // gmb14
            // 
            this.gmb14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb14.HeaderText = "+E";
            this.gmb14.Name = "gmb14";
            this.gmb14.ReadOnly = true;
            // 
            // gmb15
            // 
            this.gmb15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmb15.HeaderText = "+F";
            this.gmb15.Name = "gmb15";
            this.gmb15.ReadOnly = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(10, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(10, 0, 2, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(326, 19);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Consolas", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 4);
            this.label6.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "Adr.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(35, 4);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 15);
            this.label5.TabIndex = 1;
            this.label5.Text = "+0 +1 +2 +3 +4 +5 +6 +7";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(181, 4);
            this.label7.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 15);
            this.label7.TabIndex = 2;
            this.label7.Text = "+8 +9 +A +B +C +D +E +F";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gmwascii_txt
            // 
            this.gmwascii_txt.AutoSize = true;
            this.gmwascii_txt.BackColor = System.Drawing.Color.White;
            this.gmwascii_txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmwascii_txt.Location = new System.Drawing.Point(338, 35);
            this.gmwascii_txt.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.gmwascii_txt.Name = "gmwascii_txt";
            this.gmwascii_txt.Size = new System.Drawing.Size(141, 19);
            this.gmwascii_txt.TabIndex = 15;
            this.gmwascii_txt.Text = "GM ascii dump";
            this.gmwascii_txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gmwascii_txt.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // gmwascii_layout
            // 
            this.gmwascii_layout.BackColor = System.Drawing.Color.White;
            this.gmwascii_layout.ColumnCount = 1;
            this.gmwascii_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gmwascii_layout.Controls.Add(this.gmwascii_datgrid, 0, 0);
            this.gmwascii_layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmwascii_layout.Location = new System.Drawing.Point(338, 54);
            this.gmwascii_layout.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.gmwascii_layout.Name = "gmwascii_layout";
            this.gmwascii_layout.RowCount = 1;
            this.gmwascii_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gmwascii_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 367F));
            this.gmwascii_layout.Size = new System.Drawing.Size(141, 367);
            this.gmwascii_layout.TabIndex = 16;
            // 
            // gmwascii_datgrid
            // 
            this.gmwascii_datgrid.AllowUserToAddRows = false;
            this.gmwascii_datgrid.AllowUserToDeleteRows = false;
            this.gmwascii_datgrid.AllowUserToResizeColumns = false;
            this.gmwascii_datgrid.AllowUserToResizeRows = false;
            this.gmwascii_datgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gmwascii_datgrid.BackgroundColor = System.Drawing.Color.White;
            this.gmwascii_datgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gmwascii_datgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gmwascii_datgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwascii_datgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gmwascii_datgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gmwascii_datgrid.ColumnHeadersVisible = false;
            this.gmwascii_datgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gmw_ascii0,
            this.gmw_ascii1,
            this.gmw_ascii2,
            this.gmw_ascii3,
            this.gmw_ascii4,
            this.gmw_ascii5,
            this.gmw_ascii6,
            this.gmw_ascii7,
            this.gmw_ascii8,
            this.gmw_ascii9,
            this.gmw_ascii10,
            this.gmw_ascii11,
            this.gmw_ascii12,
            this.gmw_ascii13,
            this.gmw_ascii14,
            this.gmw_ascii15});
            this.gmwascii_datgrid.Cursor = System.Windows.Forms.Cursors.UpArrow;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwascii_datgrid.DefaultCellStyle = dataGridViewCellStyle11;
            this.gmwascii_datgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmwascii_datgrid.EnableHeadersVisualStyles = false;
            this.gmwascii_datgrid.Location = new System.Drawing.Point(4, 2);
            this.gmwascii_datgrid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.gmwascii_datgrid.MultiSelect = false;
            this.gmwascii_datgrid.Name = "gmwascii_datgrid";
            this.gmwascii_datgrid.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwascii_datgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gmwascii_datgrid.RowHeadersVisible = false;
            this.gmwascii_datgrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gmwascii_datgrid.RowTemplate.Height = 13;
            this.gmwascii_datgrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gmwascii_datgrid.ShowCellToolTips = false;
            this.gmwascii_datgrid.Size = new System.Drawing.Size(141, 367);
            this.gmwascii_datgrid.TabIndex = 14;
            this.gmwascii_datgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwascii_datgrid_CellDoubleClick);
            this.gmwascii_datgrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwascii_datgrid_CellMouseEnter);
            this.gmwascii_datgrid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwascii_datgrid_CellMouseLeave);
            this.gmwascii_datgrid.SelectionChanged += new System.EventHandler(this.gmwascii_datgrid_SelectionChanged);
            this.gmwascii_datgrid.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // gmw_ascii0
            // 
            this.gmw_ascii0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii0.HeaderText = "";
            this.gmw_ascii0.Name = "gmw_ascii0";
            this.gmw_ascii0.ReadOnly = true;
            this.gmw_ascii0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // gmw_ascii1
            // 
            this.gmw_ascii1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii1.HeaderText = "";
            this.gmw_ascii1.Name = "gmw_ascii1";
            this.gmw_ascii1.ReadOnly = true;
            // 
            // gmw_ascii2
            // 
            this.gmw_ascii2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii2.HeaderText = "";
            this.gmw_ascii2.Name = "gmw_ascii2";
            this.gmw_ascii2.ReadOnly = true;
            // 
            // gmw_ascii3
            // 
            this.gmw_ascii3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii3.HeaderText = "";
            this.gmw_ascii3.Name = "gmw_ascii3";
            this.gmw_ascii3.ReadOnly = true;
            // 
            // gmw_ascii4
            // 
            this.gmw_ascii4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii4.HeaderText = "";
            this.gmw_ascii4.Name = "gmw_ascii4";
            this.gmw_ascii4.ReadOnly = true;
            // 
            // gmw_ascii5
            // 
            this.gmw_ascii5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii5.HeaderText = "";
            this.gmw_ascii5.Name = "gmw_ascii5";
            this.gmw_ascii5.ReadOnly = true;
            // 
            // gmw_ascii6
            // 
            this.gmw_ascii6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii6.HeaderText = "";
            this.gmw_ascii6.Name = "gmw_ascii6";
            this.gmw_ascii6.ReadOnly = true;
            // 
            // gmw_ascii7
            // 
            this.gmw_ascii7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii7.HeaderText = "";
            this.gmw_ascii7.Name = "gmw_ascii7";
            this.gmw_ascii7.ReadOnly = true;
            // 
            // gmw_ascii8
            // 
            this.gmw_ascii8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii8.HeaderText = "";
            this.gmw_ascii8.Name = "gmw_ascii8";
            this.gmw_ascii8.ReadOnly = true;
            // 
            // gmw_ascii9
            // 
            this.gmw_ascii9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii9.HeaderText = "";
            this.gmw_ascii9.Name = "gmw_ascii9";
            this.gmw_ascii9.ReadOnly = true;
            // 
            // gmw_ascii10
            // 
            this.gmw_ascii10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii10.HeaderText = "";
            this.gmw_ascii10.Name = "gmw_ascii10";
            this.gmw_ascii10.ReadOnly = true;
            // 
            // gmw_ascii11
            // 
            this.gmw_ascii11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii11.HeaderText = "";
            this.gmw_ascii11.Name = "gmw_ascii11";
            this.gmw_ascii11.ReadOnly = true;
            // 
            // gmw_ascii12
            // 
            this.gmw_ascii12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii12.HeaderText = "";
            this.gmw_ascii12.Name = "gmw_ascii12";
            this.gmw_ascii12.ReadOnly = true;
            // 
            // gmw_ascii13
            // 
            this.gmw_ascii13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii13.HeaderText = "";
            this.gmw_ascii13.Name = "gmw_ascii13";
            this.gmw_ascii13.ReadOnly = true;
            // 
            // gmw_ascii14
            // 
            this.gmw_ascii14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii14.HeaderText = "";
            this.gmw_ascii14.Name = "gmw_ascii14";
            this.gmw_ascii14.ReadOnly = true;
            // 
            // gmw_ascii15
            // 
            this.gmw_ascii15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_ascii15.HeaderText = "";
            this.gmw_ascii15.Name = "gmw_ascii15";
            this.gmw_ascii15.ReadOnly = true;
            // 
            // gmwaddr_layout
            // 
            this.gmwaddr_layout.BackColor = System.Drawing.Color.White;
            this.gmwaddr_layout.ColumnCount = 6;
            this.gmwaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.gmwaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.gmwaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.gmwaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.gmwaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.gmwaddr_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.gmwaddr_layout.Controls.Add(this.gmwheader_datgrid, 0, 0);
            this.gmwaddr_layout.Controls.Add(this.gmwaddr1_datgrid, 2, 0);
            this.gmwaddr_layout.Controls.Add(this.gmwaddr2_datgrid, 4, 0);
            this.gmwaddr_layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmwaddr_layout.Location = new System.Drawing.Point(9, 54);
            this.gmwaddr_layout.Margin = new System.Windows.Forms.Padding(9, 0, 2, 0);
            this.gmwaddr_layout.Name = "gmwaddr_layout";
            this.gmwaddr_layout.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.gmwaddr_layout.RowCount = 1;
            this.gmwaddr_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gmwaddr_layout.Size = new System.Drawing.Size(327, 367);
            this.gmwaddr_layout.TabIndex = 14;
            this.gmwaddr_layout.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // gmwheader_datgrid
            // 
            this.gmwheader_datgrid.AllowUserToAddRows = false;
            this.gmwheader_datgrid.AllowUserToDeleteRows = false;
            this.gmwheader_datgrid.AllowUserToResizeColumns = false;
            this.gmwheader_datgrid.AllowUserToResizeRows = false;
            this.gmwheader_datgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gmwheader_datgrid.BackgroundColor = System.Drawing.Color.White;
            this.gmwheader_datgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gmwheader_datgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gmwheader_datgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwheader_datgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.gmwheader_datgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gmwheader_datgrid.ColumnHeadersVisible = false;
            this.gmwheader_datgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gmw_head});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwheader_datgrid.DefaultCellStyle = dataGridViewCellStyle14;
            this.gmwheader_datgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmwheader_datgrid.EnableHeadersVisualStyles = false;
            this.gmwheader_datgrid.GridColor = System.Drawing.Color.White;
            this.gmwheader_datgrid.Location = new System.Drawing.Point(4, 2);
            this.gmwheader_datgrid.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.gmwheader_datgrid.Name = "gmwheader_datgrid";
            this.gmwheader_datgrid.ReadOnly = true;
            this.gmwheader_datgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gmwheader_datgrid.RowHeadersVisible = false;
            this.gmwheader_datgrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gmwheader_datgrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gmwheader_datgrid.RowTemplate.Height = 13;
            this.gmwheader_datgrid.ShowCellToolTips = false;
            this.gmwheader_datgrid.Size = new System.Drawing.Size(28, 363);
            this.gmwheader_datgrid.TabIndex = 13;
            this.gmwheader_datgrid.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // gmw_head
            // 
            this.gmw_head.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gmw_head.HeaderText = "Adr.";
            this.gmw_head.Name = "gmw_head";
            this.gmw_head.ReadOnly = true;
            // 
            // gmwaddr1_datgrid
            // 
            this.gmwaddr1_datgrid.AllowUserToAddRows = false;
            this.gmwaddr1_datgrid.AllowUserToDeleteRows = false;
            this.gmwaddr1_datgrid.AllowUserToResizeColumns = false;
            this.gmwaddr1_datgrid.AllowUserToResizeRows = false;
            this.gmwaddr1_datgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gmwaddr1_datgrid.BackgroundColor = System.Drawing.Color.White;
            this.gmwaddr1_datgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gmwaddr1_datgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gmwaddr1_datgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwaddr1_datgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.gmwaddr1_datgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gmwaddr1_datgrid.ColumnHeadersVisible = false;
            this.gmwaddr1_datgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.gmw0,
            this.gmw1,
            this.Column2,
            this.gmw2,
            this.Column3,
            this.gmw3,
            this.Column4});
            this.gmwaddr1_datgrid.Cursor = System.Windows.Forms.Cursors.UpArrow;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwaddr1_datgrid.DefaultCellStyle = dataGridViewCellStyle16;
            this.gmwaddr1_datgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmwaddr1_datgrid.EnableHeadersVisualStyles = false;
            this.gmwaddr1_datgrid.Location = new System.Drawing.Point(48, 2);
            this.gmwaddr1_datgrid.Margin = new System.Windows.Forms.Padding(3, 2, 4, 2);
            this.gmwaddr1_datgrid.MultiSelect = false;
            this.gmwaddr1_datgrid.Name = "gmwaddr1_datgrid";
            this.gmwaddr1_datgrid.ReadOnly = true;
            this.gmwaddr1_datgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gmwaddr1_datgrid.RowHeadersVisible = false;
            this.gmwaddr1_datgrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gmwaddr1_datgrid.RowTemplate.Height = 13;
            this.gmwaddr1_datgrid.ShowCellToolTips = false;
            this.gmwaddr1_datgrid.Size = new System.Drawing.Size(120, 363);
            this.gmwaddr1_datgrid.TabIndex = 12;
            this.gmwaddr1_datgrid.TabStop = false;
            this.gmwaddr1_datgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwaddr1_datgrid_CellDoubleClick);
            this.gmwaddr1_datgrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwaddr1_datgrid_CellMouseEnter);
            this.gmwaddr1_datgrid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwaddr1_datgrid_CellMouseLeave);
            this.gmwaddr1_datgrid.SelectionChanged += new System.EventHandler(this.gmwaddr1_datgrid_SelectionChanged_1);
            this.gmwaddr1_datgrid.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column1.HeaderText = "+1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gmw0
            // 
            this.gmw0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmw0.DefaultCellStyle = dataGridViewCellStyle18;
            this.gmw0.HeaderText = "+0";
            this.gmw0.Name = "gmw0";
            this.gmw0.ReadOnly = true;
            this.gmw0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gmw1
            // 
            this.gmw1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmw1.DefaultCellStyle = dataGridViewCellStyle19;
            this.gmw1.HeaderText = "+2";
            this.gmw1.Name = "gmw1";
            this.gmw1.ReadOnly = true;
            this.gmw1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle20;
            this.Column2.HeaderText = "+3";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gmw2
            // 
            this.gmw2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmw2.DefaultCellStyle = dataGridViewCellStyle21;
            this.gmw2.HeaderText = "+4";
            this.gmw2.Name = "gmw2";
            this.gmw2.ReadOnly = true;
            this.gmw2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle22;
            this.Column3.HeaderText = "+5";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gmw3
            // 
            this.gmw3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmw3.DefaultCellStyle = dataGridViewCellStyle23;
            this.gmw3.HeaderText = "+6";
            this.gmw3.Name = "gmw3";
            this.gmw3.ReadOnly = true;
            this.gmw3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle24;
            this.Column4.HeaderText = "+7";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gmwaddr2_datgrid
            // 
            this.gmwaddr2_datgrid.AllowUserToAddRows = false;
            this.gmwaddr2_datgrid.AllowUserToDeleteRows = false;
            this.gmwaddr2_datgrid.AllowUserToResizeColumns = false;
            this.gmwaddr2_datgrid.AllowUserToResizeRows = false;
            this.gmwaddr2_datgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gmwaddr2_datgrid.BackgroundColor = System.Drawing.Color.White;
            this.gmwaddr2_datgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gmwaddr2_datgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gmwaddr2_datgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwaddr2_datgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.gmwaddr2_datgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gmwaddr2_datgrid.ColumnHeadersVisible = false;
            this.gmwaddr2_datgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gmw4,
            this.Column5,
            this.gmw5,
            this.Column6,
            this.gmw6,
            this.Column7,
            this.gmw7,
            this.Column8});
            this.gmwaddr2_datgrid.Cursor = System.Windows.Forms.Cursors.UpArrow;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmwaddr2_datgrid.DefaultCellStyle = dataGridViewCellStyle26;
            this.gmwaddr2_datgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmwaddr2_datgrid.EnableHeadersVisualStyles = false;
            this.gmwaddr2_datgrid.GridColor = System.Drawing.Color.White;
            this.gmwaddr2_datgrid.Location = new System.Drawing.Point(185, 2);
            this.gmwaddr2_datgrid.Margin = new System.Windows.Forms.Padding(4, 2, 3, 2);
            this.gmwaddr2_datgrid.MultiSelect = false;
            this.gmwaddr2_datgrid.Name = "gmwaddr2_datgrid";
            this.gmwaddr2_datgrid.ReadOnly = true;
            this.gmwaddr2_datgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gmwaddr2_datgrid.RowHeadersVisible = false;
            this.gmwaddr2_datgrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gmwaddr2_datgrid.RowTemplate.Height = 13;
            this.gmwaddr2_datgrid.ShowCellToolTips = false;
            this.gmwaddr2_datgrid.Size = new System.Drawing.Size(120, 363);
            this.gmwaddr2_datgrid.TabIndex = 11;
            this.gmwaddr2_datgrid.TabStop = false;
            this.gmwaddr2_datgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwaddr2_datgrid_CellDoubleClick);
            this.gmwaddr2_datgrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwaddr2_datgrid_CellMouseEnter);
            this.gmwaddr2_datgrid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gmwaddr2_datgrid_CellMouseLeave);
            this.gmwaddr2_datgrid.SelectionChanged += new System.EventHandler(this.gmwaddr2_datgrid_SelectionChanged);
            this.gmwaddr2_datgrid.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // gmw4
            // 
            this.gmw4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmw4.DefaultCellStyle = dataGridViewCellStyle27;
            this.gmw4.HeaderText = "+8";
            this.gmw4.Name = "gmw4";
            this.gmw4.ReadOnly = true;
            this.gmw4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle28;
            this.Column5.HeaderText = "+9";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gmw5
            // 
            this.gmw5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmw5.DefaultCellStyle = dataGridViewCellStyle29;
            this.gmw5.HeaderText = "+A";
            this.gmw5.Name = "gmw5";
            this.gmw5.ReadOnly = true;
            this.gmw5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle30;
            this.Column6.HeaderText = "+B";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gmw6
            // 
            this.gmw6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmw6.DefaultCellStyle = dataGridViewCellStyle31;
            this.gmw6.HeaderText = "+C";
            this.gmw6.Name = "gmw6";
            this.gmw6.ReadOnly = true;
            this.gmw6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle32;
            this.Column7.HeaderText = "+D";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gmw7
            // 
            this.gmw7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gmw7.DefaultCellStyle = dataGridViewCellStyle33;
            this.gmw7.HeaderText = "+E";
            this.gmw7.Name = "gmw7";
            this.gmw7.ReadOnly = true;
            this.gmw7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle34;
            this.Column8.HeaderText = "+F";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // content1_layout
            // 
            this.content1_layout.BackColor = System.Drawing.Color.Transparent;
            this.content1_layout.ColumnCount = 2;
            this.content1_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.content1_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.content1_layout.Controls.Add(this.gmwascii_layout, 1, 2);
            this.content1_layout.Controls.Add(this.gmwascii_txt, 1, 1);
            this.content1_layout.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.content1_layout.Controls.Add(this.gmwaddr_layout, 0, 2);
            this.content1_layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.content1_layout.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.content1_layout.Location = new System.Drawing.Point(0, 0);
            this.content1_layout.Margin = new System.Windows.Forms.Padding(9, 0, 2, 0);
            this.content1_layout.Name = "content1_layout";
            this.content1_layout.RowCount = 3;
            this.content1_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.content1_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.content1_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.content1_layout.Size = new System.Drawing.Size(484, 421);
            this.content1_layout.TabIndex = 7;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 35);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(9, 0, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(327, 19);
            this.tableLayoutPanel1.TabIndex = 17;
            this.tableLayoutPanel1.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Adr.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(44, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "+0   +2   +4   +6";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(180, 4);
            this.label8.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 15);
            this.label8.TabIndex = 2;
            this.label8.Text = "+8   +A   +C   +E";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Click += new System.EventHandler(this.global_memory_form_Click);
            // 
            // global_memory_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(484, 451);
            this.Controls.Add(this.header_layout);
            this.Controls.Add(this.content1_layout);
            this.Controls.Add(this.content2_layout);
            this.Controls.Add(this.footer_layout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "global_memory_form";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MKY43 Global Memory (GM)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.global_memory_form_FormClosing);
            this.ResizeBegin += new System.EventHandler(this.global_memory_form_ResizeBegin);
            this.Click += new System.EventHandler(this.global_memory_form_Click);
            this.header_layout.ResumeLayout(false);
            this.header_layout.PerformLayout();
            this.footer_layout.ResumeLayout(false);
            this.footer_layout.PerformLayout();
            this.content2_layout.ResumeLayout(false);
            this.gmbascii_layout.ResumeLayout(false);
            this.gmbascii_layout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gmbascii_datgrid)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gmbaddr_layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gmbheader_datgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gmbaddr1_datgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gmbaddr2_datgrid)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.gmwascii_layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gmwascii_datgrid)).EndInit();
            this.gmwaddr_layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gmwheader_datgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gmwaddr1_datgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gmwaddr2_datgrid)).EndInit();
            this.content1_layout.ResumeLayout(false);
            this.content1_layout.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Resets the main panel's button colours before the form goes away.
        /// </summary>
        private void global_memory_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            change_btn_color();
        }
        private void global_memory_form_ResizeBegin(object sender, EventArgs e)
        {
            this.BringToFront();
        }
        /// <summary>
        /// Shared Click handler for the form and many of its child controls, so clicking anywhere
        /// raises the window.
        /// </summary>
        private void global_memory_form_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }
        private void tableLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Shows the byte view (content2_layout) and hides the word view.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.BringToFront();
            content1_layout.Visible = false;
            content2_layout.Visible = true;
        }

        /// <summary>
        /// Shows the word view (content1_layout) and hides the byte view.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.BringToFront();
            content1_layout.Visible = true;
            content2_layout.Visible = false;
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each SelectionChanged handler clears the selection of the current cell, so the grids
        /// never show a highlighted cell. The dump stays read-only to the eye, and double-click is
        /// the only way to act on a cell.
        /// </summary>
        private void gmwaddr1_datgrid_SelectionChanged_1(object sender, EventArgs e)
        {
            gmwaddr1_datgrid.CurrentCell.Selected = false;
        }
        private void gmwaddr2_datgrid_SelectionChanged(object sender, EventArgs e)
        {
            gmwaddr2_datgrid.CurrentCell.Selected = false;
        }
        private void gmwascii_datgrid_SelectionChanged(object sender, EventArgs e)
        {
            gmwascii_datgrid.CurrentCell.Selected = false;
        }
        private void gmbaddr1_datgrid_SelectionChanged(object sender, EventArgs e)
        {
            gmbaddr1_datgrid.CurrentCell.Selected = false;
        }
        private void gmbaddr2_datgrid_SelectionChanged(object sender, EventArgs e)
        {
            gmbaddr2_datgrid.CurrentCell.Selected = false;
        }
        private void gmbascii_datgrid_SelectionChanged(object sender, EventArgs e)
        {
            gmbascii_datgrid.CurrentCell.Selected = false;
        }
        /// <summary>
        /// Word grid, left half. set_table stores the bytes of each pair swapped: cell 0 holds byte
        /// 1 and cell 1 holds byte 0. This mapping undoes the swap. An even column adds 1 and an
        /// odd column subtracts 1. Example: row 2, column 0 → 2*16+1 = 33, shown as "= 021h (33)".
        /// </summary>
        private void gmwaddr1_datgrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex % 2 == 0) //even
            {
                int id = e.RowIndex * 16 + 1 + e.ColumnIndex;
                gmpa2_txt.Text = "= " + id.ToString("X3") + "h (" + (e.RowIndex * 16 + 1 + e.ColumnIndex) + ")";
            }
            else
            {
                int id = e.RowIndex * 16 - 1 + e.ColumnIndex;
                gmpa2_txt.Text = "= " + id.ToString("X3") + "h (" + (e.RowIndex * 16 - 1 + e.ColumnIndex) + ")";
            }
            // Each row holds two 8-byte blocks, so the left half of row r is block 2r. Example:
            // row 3 → block 6.
            int id2 = e.RowIndex * 2;
            gmmb2_txt.Text = "= " + id2.ToString("X2") + "h (" + (e.RowIndex * 2) + ")";
        }
        /// <summary>
        /// Same swap correction as the left grid, shifted by 8 because this grid shows bytes 8–15
        /// of the row. Example: row 1, column 3 (odd) → 16-1+11 = 26 = 01Ah, which is the byte
        /// set_table placed in cell 3.
        /// </summary>
        private void gmwaddr2_datgrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex % 2 == 0) //even
            {
                int id = e.RowIndex * 16 + 1 + (e.ColumnIndex + 8); //8 Words=16 Bytes
                gmpa2_txt.Text = "= " + id.ToString("X3") + "h (" + (e.RowIndex * 16 + 1 + (e.ColumnIndex + 8)) + ")";
            }
            else
            {
                int id = e.RowIndex * 16 - 1 + (e.ColumnIndex + 8);
                gmpa2_txt.Text = "= " + id.ToString("X3") + "h (" + (e.RowIndex * 16 - 1 + (e.ColumnIndex + 8)) + ")";
            }
            // The right half of row r is block 2r+1. Example: row 3 → block 7.
            int id2 = e.RowIndex * 2 + 1; //1 Bytes offset for next block
            gmmb2_txt.Text = "= " + id2.ToString("X2") + "h (" + (e.RowIndex * 2 + 1) + ")";
        }
        /// <summary>
        /// The character grid has one cell per byte and no swap. Example: row 5, column 9 → 89
        /// (059h). Columns 8–15 fall in block 2r+1, so that cell is in block 11.
        /// </summary>
        private void gmwascii_datgrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            int id = e.RowIndex * 16 + e.ColumnIndex; //8 Words=16 Bytes
            gmpa2_txt.Text = "= " + id.ToString("X3") + "h (" + (e.RowIndex * 16 + e.ColumnIndex) + ")";
            if (e.ColumnIndex > 7)
            {
                int id2 = e.RowIndex * 2 + 1; //1 Bytes offset for next block
                gmmb2_txt.Text = "= " + id2.ToString("X2") + "h (" + (e.RowIndex * 2 + 1) + ")";
            }
            else
            {
                int id2 = e.RowIndex * 2; //1 Bytes offset for next block
                gmmb2_txt.Text = "= " + id2.ToString("X2") + "h (" + (e.RowIndex * 2) + ")";
            }
        }
        /// <summary>
        /// Every MouseLeave handler resets both footer labels to the placeholder "= ---- ----".
        /// </summary>
        private void gmbaddr1_datgrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gmpa2_txt.Text = "= ---- ----";
            gmmb2_txt.Text = "= ---- ----";
        }
        private void gmbaddr2_datgrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gmpa2_txt.Text = "= ---- ----";
            gmmb2_txt.Text = "= ---- ----";
        }
        private void gmbascii_datgrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gmpa2_txt.Text = "= ---- ----";
            gmmb2_txt.Text = "= ---- ----";
        }
        private void gmbascii_datgrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

            // A row index of -1 is a header cell, which has no byte behind it.
            if (e.RowIndex == -1)
            {
                gmpa2_txt.Text = "= ---- ----";
                gmmb2_txt.Text = "= ---- ----";
            }
            else
            {
                int id = e.RowIndex * 16 + e.ColumnIndex; //8 Words=16 Bytes
                gmpa2_txt.Text = "= " + id.ToString("X3") + "h (" + (e.RowIndex * 16 + e.ColumnIndex) + ")";
                if (e.ColumnIndex > 7)
                {
                    int id2 = e.RowIndex * 2 + 1; //1 Bytes offset for next block
                    gmmb2_txt.Text = "= " + id2.ToString("X2") + "h (" + (e.RowIndex * 2 + 1) + ")";
                }
                else
                {
                    int id2 = e.RowIndex * 2; //1 Bytes offset for next block
                    gmmb2_txt.Text = "= " + id2.ToString("X2") + "h (" + (e.RowIndex * 2) + ")";
                }
            }
        }
        private void gmwaddr1_datgrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gmpa2_txt.Text = "= ---- ----";
            gmmb2_txt.Text = "= ---- ----";
        }
        private void gmwaddr2_datgrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gmpa2_txt.Text = "= ---- ----";
            gmmb2_txt.Text = "= ---- ----";
        }
        private void gmwascii_datgrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gmpa2_txt.Text = "= ---- ----";
            gmmb2_txt.Text = "= ---- ----";
        }
        /// <summary>
        /// Byte grid, left half: the address is simply row*16+column. Example: row 2, column 3 → 35
        /// (023h), in block 4.
        /// </summary>
        private void gmbaddr1_datgrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex == -1) //for header
            {
                gmpa2_txt.Text = "= ---- ----";
                gmmb2_txt.Text = "= ---- ----";
            }
            else
            {
                int id = e.RowIndex * 16 + e.ColumnIndex; //8 Words=16 Bytes
                gmpa2_txt.Text = "= " + id.ToString("X3") + "h (" + (id) + ")";

                id = e.RowIndex * 2; //1 Bytes offset for next block
                gmmb2_txt.Text = "= " + id.ToString("X2") + "h (" + (id) + ")";
            }
        }
        /// <summary>
        /// Byte grid, right half: the column is offset by 8. Example: row 2, column 3 → 32+11 = 43
        /// (02Bh), in block 5.
        /// </summary>
        private void gmbaddr2_datgrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) //for header
            {
                gmpa2_txt.Text = "= ---- ----";
                gmmb2_txt.Text = "= ---- ----";
            }
            else
            {
                int id = e.RowIndex * 16 + (e.ColumnIndex + 8); //8 Words=16 Bytes
                gmpa2_txt.Text = "= " + id.ToString("X3") + "h (" + (e.RowIndex * 16 + (e.ColumnIndex + 8)) + ")";

                id = e.RowIndex * 2 + 1; //1 Bytes offset for next block
                gmmb2_txt.Text = "= " + id.ToString("X2") + "h (" + (e.RowIndex * 2 + 1) + ")";
            }
        }
        /// <set_table>
        public void set_table(byte* buf_in)
        {
            // buf_in must point to at least 512 readable bytes (32 rows × 16). Bytes are read
            // through the pointer without any bounds check. Each byte is written to four grids:
            // its view's hex grid in each of the two views, plus both character grids.
            for (int i = 0; i < 32; i++)
            {
                int offs = i * 16;
                int j = 0;
                for (int w = 0; w < 16; w++)
                {
                    // Only bytes from 0x20 to 0xA2 inclusive are shown as characters. Every other
                    // value is shown as ".".
                    if ((*(buf_in + (offs + w)) > 0xa2) || (*(buf_in + (offs + w))) < 0x20)
                    {
                        gmwascii_datgrid.Rows[i].Cells[w].Value = ".";
                        gmbascii_datgrid.Rows[i].Cells[w].Value = ".";
                    }
                    else
                    {
                        // The value stored in the cell is a char, not a string.
                        gmwascii_datgrid.Rows[i].Cells[w].Value = (char)*(buf_in + (offs + w));
                        gmbascii_datgrid.Rows[i].Cells[w].Value = (char)*(buf_in + (offs + w));
                    }

                    // j always equals w, so j < 8 selects the left-hand grids (bytes 0–7) and the
                    // else branch handles bytes 8–15.
                    if (j < 8)    //the word/byte of 16bit before
                    {
                        // The word grids swap each byte pair. Example: bytes 12h at w=0 and 34h at
                        // w=1 appear as "34" "12", so the odd byte comes first.
                        if (w % 2 == 0) //even
                        {
                            gmwaddr1_datgrid.Rows[i].Cells[w + 1].Value = (*(buf_in + (offs + w))).ToString("X2");
                        }
                        else //odd
                        {
                            gmwaddr1_datgrid.Rows[i].Cells[w - 1].Value = (*(buf_in + (offs + w))).ToString("X2");
                        }
                        // The byte grids keep the plain order: cell w holds byte w.
                        gmbaddr1_datgrid.Rows[i].Cells[w].Value = (*(buf_in + (offs + w))).ToString("X2");
                    }
                    else        //the word/byte of 16bit before
                    {
                        if (w % 2 == 0) //even
                        {
                            gmwaddr2_datgrid.Rows[i].Cells[w - 8 + 1].Value = (*(buf_in + (offs + w))).ToString("X2");
                        }
                        else //odd
                        {
                            gmwaddr2_datgrid.Rows[i].Cells[w - 8 - 1].Value = (*(buf_in + (offs + w))).ToString("X2");
                        }
                        gmbaddr2_datgrid.Rows[i].Cells[w - 8].Value = (*(buf_in + (offs + w))).ToString("X2");
                    }
                    j++;
                }
            }
        }

        /// <set_table>
        /// <set_black/blue>
        public void set_black(int sa, int own)
        {
            /* for hit own */
            for (int i = 0; i < own; i++)
            {
                // Paints own consecutive blocks, starting at block sa. If own is 0 or less,
                // nothing happens.
                set_black(sa + i);
            }
        }
        /// <summary>
        /// Paints one 8-byte block black in the hex grid and the character grid of both views. The
        /// block's first byte is sa*8.
        /// </summary>
        public void set_black(int sa)
        {
            /* for hit sa */
            int bi = sa * 8;
            int i, j; //absolute byte

            // 64 blocks of 8 bytes cover all 512 displayed bytes. A larger sa is silently ignored.
            if (sa < 64) //0x0040 (GM 64byte)
            {
                // Example: sa=5 → byte 40 → row 2, with j = 8, so the block is the right half of
                // that row.
                i = bi / 16; //y
                j = bi % 16; //x

                // Because bi is a multiple of 8, j is always 0 or 8. Each block therefore fills
                // exactly one half-row.
                if (j < 8)
                {
                    for (int y = 0; y < 8; y++) //for data
                    {
                        gmwaddr1_datgrid.Rows[i].Cells[j + y].Style.ForeColor = Color.Black;
                        gmbaddr1_datgrid.Rows[i].Cells[j + y].Style.ForeColor = Color.Black;
                        gmwascii_datgrid.Rows[i].Cells[j + y].Style.ForeColor = Color.Black;
                        gmbascii_datgrid.Rows[i].Cells[j + y].Style.ForeColor = Color.Black;
                    }
                }
                else
                {
                    for (int x = 0; x < 8; x++) //for data
                    {
                        // The right hex grids index from 0, so 8 is subtracted. The 16-column
                        // character grids use j directly.
                        gmwaddr2_datgrid.Rows[i].Cells[j - 8 + x].Style.ForeColor = Color.Black;
                        gmbaddr2_datgrid.Rows[i].Cells[j - 8 + x].Style.ForeColor = Color.Black;
                        gmwascii_datgrid.Rows[i].Cells[j + x].Style.ForeColor = Color.Black;
                        gmbascii_datgrid.Rows[i].Cells[j + x].Style.ForeColor = Color.Black;
                    }
                }
            }
        }
        /// <summary>
        /// After painting, it records the range in this form's old_sa/old_own.
        /// </summary>
        public void set_blue(int sa, int own)
        {
            /* for hit own */
            for (int i = 0; i < own; i++)
            {
                set_blue(sa + i);
            }
            old_sa = sa;
            old_own = own;
        }
        /// <summary>
        /// Same block mapping as set_black(int), but paints the block blue.
        /// </summary>
        public void set_blue(int sa)
        {
            /* for hit sa */
            int bi = sa * 8;
            int i, j; //absolute byte

            if (sa < 64) //0x0040 (GM 64byte)
            {
                i = bi / 16; //y
                j = bi % 16; //x

                if (j < 8)
                {
                    for (int y = 0; y < 8; y++) //for data
                    {
                        gmwaddr1_datgrid.Rows[i].Cells[j + y].Style.ForeColor = Color.Blue;
                        gmbaddr1_datgrid.Rows[i].Cells[j + y].Style.ForeColor = Color.Blue;
                        gmwascii_datgrid.Rows[i].Cells[j + y].Style.ForeColor = Color.Blue;
                        gmbascii_datgrid.Rows[i].Cells[j + y].Style.ForeColor = Color.Blue;
                    }
                }
                else
                {
                    for (int x = 0; x < 8; x++) //for data
                    {
                        gmwaddr2_datgrid.Rows[i].Cells[j - 8 + x].Style.ForeColor = Color.Blue;
                        gmbaddr2_datgrid.Rows[i].Cells[j - 8 + x].Style.ForeColor = Color.Blue;
                        gmwascii_datgrid.Rows[i].Cells[j + x].Style.ForeColor = Color.Blue;
                        gmbascii_datgrid.Rows[i].Cells[j + x].Style.ForeColor = Color.Blue;
                    }
                }
            }
        }
        /// <set_black/blue>
        protected void change_sa_own()
        {
            // Repaints the owned range stored on the main panel: blue while "Owned Area" is
            // checked, black otherwise. Any earlier red marks in that range are overwritten.
            main_panel cup;
            cup = (main_panel)main_ptr;
            if (checkBox1.Checked)
            {
                set_blue(cup.old_sa, cup.old_own);
            }
            else
            {
                set_black(cup.old_sa, cup.old_own);
            }
        }

        /// <summary>
        /// Toggling the check box reapplies the owned-range colouring right away.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            change_sa_own();
        }

        private void gmwaddr1_datgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Marks the clicked word's two cells in red and opens the write window for the word beside
        /// this form. offs is 8 for the right-hand grids; the cells get blue (98) back when the
        /// word's block lies in the main panel's owned area while "Owned Area" is checked, else
        /// black (97).
        /// </summary>
        private void open_write(DataGridView grid, sbyte datagrid, DataGridViewCellEventArgs e, int offs)
        {
            // Header cells and the "no cell" index (-1) open nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            main_panel cup = (main_panel)main_ptr;
            // Clearing bit 0 moves to the even column of the pair. Example: column 5 → 4, so the
            // pair is columns 4 and 5.
            int col = e.ColumnIndex & ~1;
            // Example: right word grid, row 4, column 5 → 64+8+4 = 76. In the word grid, cells 4–5
            // hold bytes 13 and 12, so 76 is the pair's first byte.
            int addr = e.RowIndex * 16 + offs + col;
            sbyte color = 97;
            // The block index is addr / 8. Example: addr 76 → block 9, which counts as owned when
            // old_sa ≤ 9 < old_sa + old_own.
            if (checkBox1.Checked && addr / 8 >= cup.old_sa && addr / 8 < cup.old_sa + cup.old_own)
            {
                color = 98;
            }
            grid.Rows[e.RowIndex].Cells[col].Style.ForeColor = Color.Red;
            grid.Rows[e.RowIndex].Cells[col + 1].Style.ForeColor = Color.Red;
            // The row and the original, unrounded column are passed along with the computed
            // address. The window is shown non-modally.
            fm_wr = new write_from(main_ptr, datagrid, color, e.RowIndex, e.ColumnIndex, 103, addr);
            // Places the write window against this form's right edge, aligned to its top.
            fm_wr.Location = new Point(this.Right, this.Top);
            fm_wr.Show();
        }
        private void gmwaddr1_datgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each grid passes its own code (97–102). The right-hand grids pass offset 8.
            open_write(gmwaddr1_datgrid, 97, e, 0);
        }
        private void gmwaddr2_datgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            open_write(gmwaddr2_datgrid, 98, e, 8);
        }
        private void gmwascii_datgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            open_write(gmwascii_datgrid, 99, e, 0);
        }
        private void gmbaddr1_datgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            open_write(gmbaddr1_datgrid, 100, e, 0);
        }
        private void gmbaddr2_datgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            open_write(gmbaddr2_datgrid, 101, e, 8);
        }
        private void gmbascii_datgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            open_write(gmbascii_datgrid, 102, e, 0);
        }
    }
}
