/*
 * Shows up to 100 rows from a view or table described by the static Search settings and writes the
 * row the user picks back into Search.SearchResults. On Load, SetHeaders adds placeholder columns
 * and SetInitials sets the title. LoadInfo then builds a SELECT TOP 100 query from Search's column
 * list, view or table name and three filter fragments. It runs the query on one of two connections
 * chosen by Search.DB_NO and rebuilds the columns from the reader's field names after
 * Genel.glblSearch.ChangeColumnNames. Double-click or Enter copies the selected row, sets a flag
 * chosen by Search.CalledFrom and closes the form, while Escape closes it with no result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Genel
{
	/// <summary>
	/// Summary description for frmSearch.
	/// </summary>
	public class frmSearch : System.Windows.Forms.Form
	{
        ListView lstSearch;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public string SqlString="";
		public string Filter="";
		public string QueryString="";
		public int CalledFrom=0;
		public int FORM_ID2=110913;

		public frmSearch()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmSearch_Load(object sender, System.EventArgs e)
		{
			// SetDbHeaders inside LoadInfo clears these placeholder columns, so they stay only
			// when LoadInfo returns early for lack of a view or table name.
			SetHeaders();
			SetInitials();
			LoadInfo();
		}

		public void SetHeaders()
		{
			lstSearch.View = View.Details;
			// A width of 0 hides the first column, but it still holds the row's first field and is
			// copied into SearchResults[0] on selection.
			lstSearch.Columns.Add("COL 1",   0, HorizontalAlignment.Left);
			lstSearch.Columns.Add("COL 2.", 120, HorizontalAlignment.Left);
			lstSearch.Columns.Add("COL 3",  150, HorizontalAlignment.Left);
			lstSearch.Columns.Add("COL 4",  100, HorizontalAlignment.Left);
			lstSearch.FullRowSelect=true;
			lstSearch.CheckBoxes=false;
			lstSearch.MultiSelect=false;
		}

		public void SetDbHeaders(string[] colNames)
		{
			int width=120;

			lstSearch.Columns.Clear();

			for (int i=0; i<colNames.Length; i++)
			{
				// The 400-slot name array is null past FieldCount, so only real reader fields
				// become columns.
				if (colNames[i]==null) continue;

				if (i==0) width=0; else width=180;  
 
				lstSearch.Columns.Add(colNames[i],width,HorizontalAlignment.Left);
			}
  		}
 

		public void SetInitials()
		{
            this.Text = "-Arama-";
		}

		public void LoadInfo()
		{
			// This local hides the public SqlString field, which this method leaves unchanged.
			string SqlString="";

            SqlString = "SELECT TOP 100";

            // For example, Columns "A,B" and TableName "T" give "SELECT TOP 100 A,B FROM T WHERE
            // 1=1 ".
            if (Search.Columns.Length > 0)
                SqlString = SqlString + " " + Search.Columns + " FROM";
            else
                SqlString+=" * FROM";

			// A view name takes precedence over a table name, and with neither no query runs.
			if (Search.SqlViewName.Length>0)
				SqlString = SqlString + " " + Search.SqlViewName;
            else if (Search.TableName.Length > 0)
                SqlString = SqlString + " " + Search.TableName;
			else 
				return;
 
            // Because of "1=1", each filter fragment is appended as is, so it needs its own
            // leading connector such as " AND ...".
            SqlString += " WHERE 1=1 ";

			// A fragment of one character or less is skipped, and a used fragment is reset so it
			// applies to this load only.
			if (Search.FilterString.Length>1)
			{
                SqlString += Search.FilterString;
				Search.FilterString="";
			}

            if (Search.FilterString2.Length > 1)
            {
                SqlString += Search.FilterString2;
                Search.FilterString2 = "";
            }

		    if (Search.FilterString3.Length > 1)
            {
                SqlString += Search.FilterString3;
                Search.FilterString3 = "";
            }

            SqlCommand selectCMD;

            if (Search.DB_NO == 1)
                 selectCMD = new SqlCommand(SqlString, TcpServerX.glblDbMsSQL.conDbMain);
            else
                 selectCMD = new SqlCommand(SqlString, TcpServerX.glblDbMsSQL.conDbFirm);

			SqlDataReader myReader = selectCMD.ExecuteReader();

			lstSearch.Items.Clear();

 			string[] colNames=new string[400];

			for(int i = 0; i < myReader.FieldCount; i++)
                colNames[i] = myReader.GetName(i).ToString();

            Genel.glblSearch.ChangeColumnNames(ref colNames);

			SetDbHeaders(colNames);

            while (myReader.Read())
			{
                // Field 0 is the item text and fields 1 onward are subitems, so subitem i lines up
                // with column i.
                ListViewItem item = lstSearch.Items.Add(myReader[0].ToString());               	

				for(int i = 1; i < myReader.FieldCount; i++)    
                    item.SubItems.Add(myReader[i].ToString());
			}

			myReader.Close();
 
			QueryString="";
		}

		private void ListViewKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyData includes modifier bits, so only a bare Escape (27) or Enter (13) matches.
			int KeyCode=Convert.ToInt32(e.KeyData);

			switch (KeyCode)
			{
				case 27:  { Close(); break; }
				case 13:  { lstSearch_DoubleClick(sender, e); break; }
			}

		}

		private void lstSearch_DoubleClick(object sender, System.EventArgs e)
		{
            if (lstSearch.SelectedItems.Count == 0) return;

			// One value is copied per column by position, including the hidden first column.
			for (int i=0; i<lstSearch.Columns.Count; i++)
                Search.SearchResults[i] = lstSearch.SelectedItems[0].SubItems[i].Text; 

			// Any other Search.CalledFrom value closes the form without setting a flag.
			switch(Search.CalledFrom)
			{
				case 90206: { QnSy.SiparisGenel.Flg=true; break; }
				case 1003:  { Genel.UserGenel.Flg=true; break; }
			}
     

			Close();
		}
 
		private void frmSearch_Resize(object sender, System.EventArgs e)
		{
			// The list stays 30 px narrower and 80 px shorter than the form, adjusted only once
			// that dimension exceeds 300 px.
			if (this.Width>300)  lstSearch.Width=this.Width-30;
			if (this.Height>300) lstSearch.Height=this.Height-80;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearch));
            this.lstSearch = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lstSearch
            // 
            this.lstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstSearch.GridLines = true;
            this.lstSearch.HideSelection = false;
            this.lstSearch.Location = new System.Drawing.Point(12, 24);
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.Size = new System.Drawing.Size(623, 388);
            this.lstSearch.TabIndex = 3;
            this.lstSearch.UseCompatibleStateImageBehavior = false;
            this.lstSearch.DoubleClick += new System.EventHandler(this.lstSearch_DoubleClick);
            this.lstSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListViewKeyDown);
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 439);
            this.Controls.Add(this.lstSearch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSearch";
            this.Text = "frmSearch";
            this.Load += new System.EventHandler(this.frmSearch_Load);
            this.Resize += new System.EventHandler(this.frmSearch_Resize);
            this.ResumeLayout(false);

		}
		#endregion
   
    }
}
