/*
 * Shows the Categories table in a grid that fills the window. Main runs the message loop on a new
 * Form1. The constructor hooks the Load handler and builds the grid. On load, an adapter fills a
 * new DataSet through the shared Northwind connection, and the grid is bound to it.
 */
namespace WindowsApplication2
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlClient;
	public class Form1 : System.Windows.Forms.Form
	{
		
				[AccessedThroughProperty("DataGrid1")]
		private DataGrid _DataGrid1;
				
				private IContainer components;
				[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}
		
		public Form1()
		{
			base.Load += new System.EventHandler(Form1_Load);
			
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if (this.components != null) 
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        internal virtual DataGrid DataGrid1
		{
			get
			{
				return this._DataGrid1;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DataGrid1 = value;
			}
		}
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.DataGrid1 = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize) (this.DataGrid1)).BeginInit();
			this.SuspendLayout();
			
			this.DataGrid1.DataMember = "";
			this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid1.Location = new System.Drawing.Point(0, 0);
			this.DataGrid1.Name = "DataGrid1";
			this.DataGrid1.Size = new System.Drawing.Size(292, 266);
			this.DataGrid1.TabIndex = 0;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.DataGrid1);
			this.Name = "Form1";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize) (this.DataGrid1)).EndInit();
			this.ResumeLayout(false);
		}
		
		private void Form1_Load(object sender, System.EventArgs e)
		{
			DataSet DataSet1 = new DataSet();
			SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter();
			SqlDataAdapter1.SelectCommand = new SqlCommand("SELECT * FROM CATEGORIES", NorthwindDatabase.Connection);
			// Fill opens the connection if it is closed and closes it again afterward. The
			// "Categories" name must match the member passed to SetDataBinding.
			SqlDataAdapter1.Fill(DataSet1, "Categories");
			
			this.DataGrid1.SetDataBinding(DataSet1, "Categories");
		}
	}
}
