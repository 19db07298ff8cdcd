/*
 * Fetches orders from a SOAP service and turns them into saved cargo shipments in three
 * user-driven steps. The Get button posts the envelope in txtInfoSend to the URL in txtSoapUrl and
 * puts the raw reply in txtInfoReceive. The Parse button streams that reply, or a fixed test file,
 * through XmlTextReader, collects one order's fields at a time into KargoGonderisi and adds a
 * checkable lstSearch row per order. The Save button walks the checked rows, refills
 * KargoGonderisi from each row's cells, normalizes weight and sizes, prices the shipment and saves
 * it through glblKargoGonderisi. KargoGonderisi is the record both parsing and saving fill, with
 * glblKargoGonderisi.ClearInfo called before each refill, and the col* indexes tie LoadHeaders,
 * AddInfo and LoadAndSaveInfo to one cell order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml;
using System.Net;
using System.IO;
using System.Text;
using Agency;

using QnSy;

namespace TcpServerX
{
	/// <summary>
	/// Subclasses can add invoice handling through the three virtual Fatura hooks, which run during
	/// parsing, row building and saving.
	/// </summary>
	public class frmSoapApp : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnGetInfo;
		private System.Windows.Forms.TextBox txtSoapUrl;
		private System.Windows.Forms.TextBox txtInfoSend;
		private System.Windows.Forms.TextBox txtInfoReceive;

		/// <summary>
		/// Cell positions in a lstSearch row, read by LoadAndSaveInfo. Index 0 is the item text
		/// itself and the rest are sub-items, so these numbers must match the column order
		/// LoadHeaders creates and the order in which AddInfo adds sub-items; inserting a column in
		/// one place without the others shifts every later cell.
		/// </summary>
		private int colIdd						=00;
		private int colAliciAdSoyadUnvan		=01;
		private int colAliciIl					=02;
		private int colAliciIlce				=03;
		private int colAliciAdres1				=04;
		private int colAliciAdres2				=05;
		private int colAliciAdres3				=06;
		private int colTel						=07;
		private int colOdemeSartliDegeri		=08;
		private int colFatNo					=09;
		private int colOzelKod					=10;
		private int colBarkod					=11;
		private int colAgirlik					=12;
		private int colKargo					=13;
		private int colVipKargo					=14;
		private int colSecimKargo				=15;
		private int colIhtiraziKayit			=16;
		private int colSehirIciTeslim			=17;
		private int colDegerKonulmus			=18;
		private int colDeger					=19;
		private int colOdemeSartli				=20;
		private int colHv						=21;
		private int colPc						=22;
		private int colAlmaHaberli				=23;
		private int colTeslimSmsIleBildir		=24;
		private int colTeslimSmsTel				=25;
		private int colTeslimEmailIleBildir		=26;
		private int colTeslimEmail				=27;
		private int colPostrestrant				=28;
		private int colIsYerindeTeslimTel		=29;
		private int colIsTeslimTel				=30;
		private int colUcretiAlicidanTahsil		=31;
		private int colServis					=32;
		private int colResmiPulPul				=33;
		private int colUcretOdemeMak			=34;
		private int colUcretOdemeMakBilg		=35;
		private int colKrediKarti				=36;
		private int colPostaCekiHesTahsil		=37;
		private int colUcret					=38;
		private int colToplamAdet				=39;
		private int colToplamUcret				=40;
		/// <summary>
		/// AddInfo fills this cell with KargoGonderisi.OdemeSekli, shown under the hidden Ek1
		/// header.
		/// </summary>
		private int colEk1						=41;
		private int colUrunAdi					=42;
		private int colAgirlikGram				=43;
		private int colPostaCekiNo				=44;
		private int colIslemTarihi				=45;
		private int colIslemSaati				=46;
		private int colLogoInvId				=47;
		private int colEn						=48;
		private int colBoy						=49;
		private int colYukseklik				=50;
		private int colDesi						=51;
		private int colSiparisTarihi			=52;



		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		protected System.Windows.Forms.ListView lstSearch;
		private System.Windows.Forms.Button btnParse;
		private System.Windows.Forms.Button btnSaveInfo;
		private System.Windows.Forms.Button btnDeselectAll;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.Label lblRowCnt;
		private System.Windows.Forms.CheckBox chkBarkodAta;
		private System.ComponentModel.IContainer components = null;

		public frmSoapApp()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmSoapApp_Load(object sender, System.EventArgs e)
		{
			SetInitials();		
		}

		/// <summary>
		/// Runs once from the Load handler. The envelope is appended with += onto whatever
		/// txtInfoSend already holds, so a second call would put two envelopes in the box.
		/// </summary>
		private void SetInitials()
		{
			this.Text						=	"SOAP App";
			LoadHeaders();
			txtSoapUrl.Text					=	PropX.SoapUrl;

			txtInfoSend.Text += "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:tem=\"http://tempuri.org/\">";
			txtInfoSend.Text += "<soapenv:Header/>";
			txtInfoSend.Text += "<soapenv:Body>";
			txtInfoSend.Text += "<tem:authkey>201112081400</tem:authkey>";
			// Month and day are not zero-padded: month 3 and day 5 give "-3-5", not "-03-05".
			txtInfoSend.Text += "<tem:datetime>" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "</tem:datetime>";
			txtInfoSend.Text += "</soapenv:Body>";
			txtInfoSend.Text += "</soapenv:Envelope>";
		}

		/// <summary>
		/// Each call appends another 53 columns without clearing the existing ones, so the col*
		/// indexes only line up after exactly one call.
		/// </summary>
		public void LoadHeaders()
		{
			lstSearch.Columns.Add("Idd"						,80	,HorizontalAlignment.Left);			
			lstSearch.Columns.Add("AliciAdSoyadUnvan"			,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("AliciIl"						,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("AliciIlce"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("AliciAdres1"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("AliciAdres2"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("AliciAdres3"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Tel"							,80	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("OdemeSartliDegeri"			,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("FatNo"						,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("OzelKod"						,80	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Barkod"						,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Agirlik"						,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Kargo"						,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("VipKargo"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("SecimKargo"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("IhtiraziKayit"				,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("SehirIciTeslim"				,100	,HorizontalAlignment.Left);			
			lstSearch.Columns.Add("DegerKonulmus"				,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Deger"						,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("OdemeSartli"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Hv"							,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Pc"							,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("AlmaHaberli"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("TeslimSmsIleBildir"			,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("TeslimSmsTel"				,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("TeslimEmailIleBildir"		,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("TeslimEmail"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Postrestrant"				,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("IsYerindeTeslimTel"			,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("IsTeslimTel"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("UcretiAlicidanTahsil"		,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Servis"						,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("ResmiPulPul"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("UcretOdemeMak"				,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("UcretOdemeMakBilg"			,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("KrediKarti"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("PostaCekiHesTahsil"			,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Ucret"						,100	,HorizontalAlignment.Left);
			// A width of 0 hides these three columns while their cells still exist and keep their
			// positions.
			lstSearch.Columns.Add("ToplamAdet"					,000	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("ToplamUcret"					,000	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Ek1"							,000	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("UrunAdi"						,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("AgirlikGram"					,70	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("PostaCekiNo"					,80	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("IslemTarihi"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("IslemSaati"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("LogoInvId"					,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("En"							,80	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Boy"							,80	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Yukseklik"					,80	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("Desi"						,80	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("SiparisTarihi"				,80	,HorizontalAlignment.Left);

			lstSearch.View			= View.Details;
			lstSearch.FullRowSelect	= true;
			// Check boxes mark which rows btnSaveInfo_Click sends to LoadAndSaveInfo.
			lstSearch.CheckBoxes	= true;
		}



		/// <summary>
		/// Rebuilds one shipment from the cells of row rowNo, prices it and saves it. A false
		/// return stops the whole save loop in btnSaveInfo_Click, and rows saved before it stay
		/// saved.
		/// </summary>
		private bool LoadAndSaveInfo(int rowNo)
		{

			bool bPayment					= false;
			// Resets the shipment data before this row's values are written into KargoGonderisi.
			glblKargoGonderisi.ClearInfo();
			KargoGonderisi.LogoInvId		= lstSearch.Items[rowNo].SubItems[colLogoInvId].Text;
			// Apostrophes become backticks in the free-text cells; LogoInvId, FatNo, OzelKod and
			// the size cells are copied unchanged.
			KargoGonderisi.AliciAdSoyadUnvan = lstSearch.Items[rowNo].SubItems[colAliciAdSoyadUnvan].Text.Replace("'", "`");
			KargoGonderisi.AliciIl			= lstSearch.Items[rowNo].SubItems[colAliciIl].Text.Replace("'", "`");
			KargoGonderisi.AliciIlce		= lstSearch.Items[rowNo].SubItems[colAliciIlce].Text.Replace("'", "`");
			KargoGonderisi.AliciAdres1		= lstSearch.Items[rowNo].SubItems[colAliciAdres1].Text.Replace("'", "`");
			KargoGonderisi.AliciAdres2		= lstSearch.Items[rowNo].SubItems[colAliciAdres2].Text.Replace("'", "`");;
			KargoGonderisi.AliciAdres3		= lstSearch.Items[rowNo].SubItems[colAliciAdres3].Text.Replace("'", "`");
			KargoGonderisi.Tel				= lstSearch.Items[rowNo].SubItems[colTel].Text.Replace("'", "`");
			KargoGonderisi.OdemeSartliDegeri= lstSearch.Items[rowNo].SubItems[colOdemeSartliDegeri].Text;
			KargoGonderisi.FatNo			= lstSearch.Items[rowNo].SubItems[colFatNo].Text;
			KargoGonderisi.OzelKod			= lstSearch.Items[rowNo].SubItems[colOzelKod].Text;
			KargoGonderisi.Barkod			= lstSearch.Items[rowNo].SubItems[colBarkod].Text.Replace("'", "`");
			// Transaction date and time come from the save moment, not from the row.
			KargoGonderisi.IslemTarihi		= glblFunc.GetCurrentDate();
			KargoGonderisi.IslemSaati		= glblFunc.GetCurrentTime();
			// With the option checked, the row's barcode is replaced by a newly issued one; the
			// list cell shows it only after the save and the barcode update both succeed.
			if(chkBarkodAta.Checked)
				KargoGonderisi.Barkod		= glblKargoAyar.GetYeniKullanilacakBarkod();
			KargoGonderisi.UrunAdi			= lstSearch.Items[rowNo].SubItems[colUrunAdi].Text.Replace("'", "`");
			
			// Names longer than 254 characters are cut to their first 250 plus "...": a
			// 300-character name becomes 253 characters, while a 254-character name is kept whole.
			if(KargoGonderisi.UrunAdi.Length > 254)
				KargoGonderisi.UrunAdi		= KargoGonderisi.UrunAdi.Substring(0,250) + "...";

			// Overwrites the value copied earlier with its apostrophe-replaced form.
			KargoGonderisi.OdemeSartliDegeri= lstSearch.Items[rowNo].SubItems[colOdemeSartliDegeri].Text.Replace("'", "`");
			KargoGonderisi.En				= lstSearch.Items[rowNo].SubItems[colEn].Text;
			KargoGonderisi.Boy				= lstSearch.Items[rowNo].SubItems[colBoy].Text;
			KargoGonderisi.Yukseklik		= lstSearch.Items[rowNo].SubItems[colYukseklik].Text;
			KargoGonderisi.Desi				= lstSearch.Items[rowNo].SubItems[colDesi].Text;
			KargoGonderisi.SiparisTarihi	= lstSearch.Items[rowNo].SubItems[colSiparisTarihi].Text;
			// The PropX setting, not the row, supplies this number, so the same value applies to
			// every row saved in a batch.
			KargoGonderisi.PostaCekiNo		= PropX.PostaCekiNo;
			// The gram figure comes from the Agirlik cell, which AddInfo fills from
			// KargoGonderisi.Agirlik.
			string sGram					= lstSearch.Items[rowNo].SubItems[colAgirlik].Text;
			string sDesi					= lstSearch.Items[rowNo].SubItems[colDesi].Text;
			double iGramDefault				= 0;
			
			double iGram					= 0;
			double iDesi					= 0;
			double iEn						= 0;
			double iBoy						= 0;
			double iYukseklik				= 0;
			double iHesapDesi				= 0;
			string sEn						= "";
			string sBoy						= "";
			string sYukseklik				= "";

			// A blank weight, or a desi that is blank or exactly "0", falls back to the PropX
			// default when that default is not blank.
			if(sGram.Trim().Length < 1 && PropX.DefaultGram.Trim().Length > 0)
				sGram						= PropX.DefaultGram;
			if((sDesi == "0" || sDesi.Trim().Length < 1) && PropX.DefaultDesi.Trim().Length > 0)
				sDesi						= PropX.DefaultDesi;


			if(sGram.Length > 0)
			{
				try
				{
					iGram						= Convert.ToDouble(sGram);
					iGramDefault				= iGram/1000;
				}
				catch(Exception ex)
				{	
					//hata varsa no problem
				}
				
				KargoGonderisi.AgirlikGram		= iGram.ToString();
				KargoGonderisi.Agirlik			= iGramDefault.ToString();
			}

			// Unparsable or empty desi ends up as "0", because Desi is always rewritten from
			// iDesi.
			if(sDesi.Length > 0)
				try
				{
					iDesi						= Convert.ToDouble(sDesi);
				}
				catch(Exception ex)
				{	
					//hata varsa no problem
				}
			KargoGonderisi.Desi				= iDesi.ToString();

			// Width, length and height follow the same rule: empty or non-numeric text is stored
			// as "0".
			if(KargoGonderisi.En.Length > 0)
				try
				{
					iEn							= Convert.ToDouble(KargoGonderisi.En);
				}
				catch(Exception ex)
				{	
					//hata varsa no problem
				}
			KargoGonderisi.En				= iEn.ToString();
			
			if(KargoGonderisi.Boy.Length > 0)
				try
				{
					iBoy						= Convert.ToDouble(KargoGonderisi.Boy);
				}
				catch(Exception ex)
				{	
					//hata varsa no problem
				}
			KargoGonderisi.Boy				= iBoy.ToString();
			
			if(KargoGonderisi.Yukseklik.Length > 0)
				try
				{
					iYukseklik					= Convert.ToDouble(KargoGonderisi.Yukseklik);
				}
				catch(Exception ex)
				{	
					//hata varsa no problem
				}
			KargoGonderisi.Yukseklik		= iYukseklik.ToString();

			// A configured PostaCekiNo makes every shipment payment-conditional, marks Pc and
			// passes bPayment to the price calculation.
			if(KargoGonderisi.PostaCekiNo.Length > 0)
			{
				KargoGonderisi.OdemeSartli	= "True";

				bPayment					= true;
				KargoGonderisi.Pc			= "True";
			
			}
				
			// Convert.ToInt32(double) rounds to the nearest even integer on a tie, so "12.5"
			// becomes "12" and "13.5" becomes "14". On a parse failure, Yes aborts this row and
			// the rest of the batch, while No continues with the text unchanged.
			if(KargoGonderisi.OdemeSartliDegeri.Length > 0)
			{
				double iDeger			= 0;
				int iDekont				= 0;

				try
				{
					iDeger					= Convert.ToDouble(KargoGonderisi.OdemeSartliDegeri);
					iDekont					= Convert.ToInt32(iDeger);
					KargoGonderisi.OdemeSartliDegeri = iDekont.ToString();
				}
				catch(Exception ex)
				{
					DialogResult sonuc			= MessageBox.Show(ex.Message + " İşlem iptal edilsin mi", "HATA [K-K-25]", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if(sonuc == DialogResult.Yes)
					{
						return false;
					}
				}
			}

			double iFiyat				= 0;
			string sAgirlik				= "";
			string sDesiTarife			= "";

			string sTarifeAdi			= "";
			string sParskey				= "";
			string sDesidenfazlaUcret	= "";
			string sEtiketUcret			= "";
			string sEkUcret				= "0";

			if(iDesi > 10 && iDesi > iGramDefault)
			{
				sAgirlik					= "10";
				sDesiTarife					= iDesi.ToString();
			}
			else 
			{
				sAgirlik					= "1";
				sDesiTarife					= iGramDefault.ToString();
			}
			sTarifeAdi						= "1";
			sParskey						= "1";
			sDesidenfazlaUcret				= "0";
			sEkUcret						= "0";
			
			bool bSaved						= false;

				// Weight goes in as kilograms (iGramDefault) with the parsed desi; the result
				// becomes the stored fee.
				iFiyat							= glblKargoGonderisi.KargoFiyatiniHesapla(iGramDefault.ToString(), iDesi.ToString(), bPayment);
				KargoGonderisi.Ucret			= iFiyat.ToString();
				
				glblKargoGonderisi.CheckAyniKayitAktarilmisMi(KargoGonderisi.LogoInvId);
				bSaved							= true;

			// The invoice hook runs after pricing and before SaveInfo, so a subclass can add its
			// invoice data from the same row.
			LoadFaturaInfo(rowNo);

			
			// If the barcode update fails after a successful SaveInfo, the method still returns
			// false: this row stays saved, but the remaining rows are skipped.
			if(glblKargoGonderisi.SaveInfo())
			{
				if(chkBarkodAta.Checked)
				{
					if(!glblKargoAyar.UpdateSonKullanilanBarkod(KargoGonderisi.Barkod))
					{
						MessageBox.Show(KargoAyar.ERROR_HOLDER,"HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

					lstSearch.Items[rowNo].SubItems[colBarkod].Text = KargoGonderisi.Barkod;
				}
				return true;
			}
			else
			{
				MessageBox.Show(KargoGonderisi.ERROR_HOLDER);
				return false;
			}
		}


		/// <summary>
		/// Fills lstSearch from the received XML. The reply text is first checked with LoadXml and
		/// written to a timestamped file next to the assembly, and then that file is streamed.
		/// Errors are shown in message boxes and the method returns true either way.
		/// </summary>
		private bool ParseAndLoadXml()
		{
		//burada butun mevcut dosya okunacak
		string sCurPath					= Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
		string sStoredFileName			= "";
		// Dashes are removed from the date and colons from the time, because Windows does not
		// allow colons in file names.
		sStoredFileName					= glblFunc.GetCurrentDate().Replace("-","") + "_" + glblFunc.GetCurrentTime().Replace(":","") + ".xml";
		
		
		XmlTextReader reader			= null;
		XmlDocument xDoc				= new XmlDocument();
		// Null resolvers keep both readers from fetching external DTDs or entities.
		xDoc.XmlResolver				= null;
		// When PropX.TestFile exists, the response box is ignored and SoapOrnekXXXX.xml from the
		// assembly folder is read instead.
		if(File.Exists(PropX.TestFile))
		{
			reader						= new XmlTextReader(sCurPath + "\\SoapOrnekXXXX.xml");
		}
		else
		{
			try
			{
				// Backspace characters are removed because XML 1.0 does not allow that character
				// and LoadXml would reject the text.
				txtInfoReceive.Text		= txtInfoReceive.Text.Replace("\x8", "");
				xDoc.LoadXml(txtInfoReceive.Text);
				xDoc.Save(sCurPath + "\\" + sStoredFileName);
			}
			catch(Exception ex)
			{
				Soap.ERROR_HOLDER		= "HATA [L-A-06]: LoadXml veya Save işleminde hata oluştu" + ex.Message;
				GlblFuncs.SaveToErrorLog(Soap.ERROR_HOLDER);
				MessageBox.Show(Soap.ERROR_HOLDER, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			reader	= new XmlTextReader(sCurPath + "\\" + sStoredFileName);
		}
		reader.XmlResolver				= null;


		long iTotal						= 0;
		long OrderCount					= 0;
		string sElementName				= "";
		



		// Old rows and the previous shipment data are cleared, since parsing builds rows from
		// scratch.
		lstSearch.Items.Clear();
		glblKargoGonderisi.ClearInfo();

		try
		{
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					iTotal++;
					// LocalName ignores namespace prefixes, so elements match by bare name
					// wherever the SOAP reply puts them.
					sElementName = reader.LocalName;
					switch(sElementName) 
					{
						case "Delivery_name"	: 
							KargoGonderisi.AliciAdSoyadUnvan	= reader.ReadString();
							break; 
						case "Delivery_city"	: 
							KargoGonderisi.AliciIl				= reader.ReadString();
							break; 		
						case "Delivery_town"	: 
							KargoGonderisi.AliciIlce			= reader.ReadString();
							break; 
						case "Delivery_address"	: 
							KargoGonderisi.AliciAdres1			= reader.ReadString();
							break; 
						case "Delivery_zipcode"	: 
							// The zip code is stored in the second address line.
							KargoGonderisi.AliciAdres2			= reader.ReadString();
							break; 
						case "Delivery_mobile"	: 
							KargoGonderisi.Tel					= reader.ReadString();
							break; 
						case "Payment_type"	: 
							KargoGonderisi.OdemeSekli			= reader.ReadString();
							break; 
						// Every lowercase "t" is removed, not only a leading one: "t1234" becomes
						// "1234".
						case "Code"	: 
							KargoGonderisi.LogoInvId			= reader.ReadString();
							KargoGonderisi.LogoInvId			= KargoGonderisi.LogoInvId.Replace("t", "");
							break; 
						// Product names within one order are joined with " - ", and each Property1
						// is appended in brackets to the text so far: "A", "Red", "B" gives "A
						// [Red] - B".
						case "Product_name"	: 
							if(KargoGonderisi.UrunAdi.Length > 0)
								KargoGonderisi.UrunAdi			+= " - ";
							KargoGonderisi.UrunAdi				+= reader.ReadString();
							break; 
						case "Property1"	: 
							string sProperty					= reader.ReadString();
							if(sProperty.Length > 0)
								KargoGonderisi.UrunAdi			= KargoGonderisi.UrunAdi + " [" + sProperty + "]";
							break; 
						case "Total_price"	: 
							KargoGonderisi.OdemeSartliDegeri	= reader.ReadString();
							break; 
						// Only values longer than 10 characters are cut to their first 10 and
						// converted by CDateToStringTR; shorter values are kept as they are.
						case "Date_Time"	: 
							KargoGonderisi.SiparisTarihi		= reader.ReadString();
							if(KargoGonderisi.SiparisTarihi.Length > 10)
							{
								string sTmpDate					= KargoGonderisi.SiparisTarihi.Substring(0, 10);
								sTmpDate						= glblFunc.CDateToStringTR(sTmpDate);
								KargoGonderisi.SiparisTarihi	= sTmpDate;
							}
							break;
						// An order element starts a new order, so the fields gathered so far
						// belong to the previous one. The row is added at each later order element
						// and once more after the loop: three order elements give three AddInfo
						// calls. Fields read before the first order element go into the first
						// order.
						case "order"	: 
							if(OrderCount > 0)
							{
								AddInfo();
								glblKargoGonderisi.ClearInfo();
							}
							OrderCount++;
							break; 						
						// Every other element goes to the invoice hook with the reader positioned
						// on it.
						default	:
							ReadFaturaInfo(sElementName, reader);
							break;
					}
				}
			}

			if(OrderCount > 0)
				AddInfo();

		}
		catch(Exception ex)
		{
			// A read error ends the walk; rows added before it remain in the list.
			MessageBox.Show("HATA [H-01-01] : " + ex.Message);
		}
		reader.Close();
		return true;
		}

		/// <summary>
		/// Orders whose payment type is exactly "Havale" are dropped and never reach the list.
		/// </summary>
		private void AddInfo()
		{
			if(KargoGonderisi.OdemeSekli == "Havale")
				return;


			// The new row's index is the count before Add, so it can address that row's sub-items.
			int iNextIndex		= lstSearch.Items.Count;
			lstSearch.Items.Add(KargoGonderisi.Idd);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.AliciAdSoyadUnvan);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.AliciIl);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.AliciIlce);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.AliciAdres1);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.AliciAdres2);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.AliciAdres3);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Tel);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.OdemeSartliDegeri);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.FatNo);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.OzelKod);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Barkod);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Agirlik);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Kargo);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.VipKargo);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.SecimKargo);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.IhtiraziKayit);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.SehirIciTeslim);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.DegerKonulmus);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Deger);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.OdemeSartli);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Hv);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Pc);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.AlmaHaberli);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.TeslimSmsIleBildir);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.TeslimSmsTel);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.TeslimEmailIleBildir);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.TeslimEmail);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Postrestrant);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.IsYerindeTeslimTel);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.IsTeslimTel);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.UcretiAlicidanTahsil);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Servis);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.ResmiPulPul);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.UcretOdemeMak);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.UcretOdemeMakBilg);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.KrediKarti);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.PostaCekiHesTahsil);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Ucret);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.ToplamAdet);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.ToplamUcret);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.OdemeSekli);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.UrunAdi);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.AgirlikGram);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.PostaCekiNo);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.IslemTarihi);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.IslemSaati);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.LogoInvId);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.En);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Boy);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Yukseklik);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.Desi);
			lstSearch.Items[iNextIndex].SubItems.Add(KargoGonderisi.SiparisTarihi);
			// Runs after all 53 cells exist, so a subclass can add extra cells after index 52.
			AddFaturaInfo(iNextIndex);
		}

		/// <summary>
		/// The invoice data of an order: nothing here; frmSoapAppFatura reads, lists and saves it
		/// through these three.
		/// </summary>
		protected virtual void ReadFaturaInfo(string elementName, XmlTextReader reader)
		{
		}

		/// <summary>
		/// Called with the index of the row AddInfo has just completed.
		/// </summary>
		protected virtual void AddFaturaInfo(int rowNo)
		{
		}

		/// <summary>
		/// Called from LoadAndSaveInfo after pricing and before SaveInfo.
		/// </summary>
		protected virtual void LoadFaturaInfo(int rowNo)
		{
		}


	
		/// <summary>
		/// Both arguments are empty because HttpSOAPRequest_Test reads the URL and body from the
		/// text boxes.
		/// </summary>
		private void btnGetInfo_Click(object sender, System.EventArgs e)
		{
			
			// The wait cursor is restored whether or not the request returns normally.
			this.Cursor				= Cursors.WaitCursor;
			
			try
			{
				HttpSOAPRequest_Test("","");



				MessageBox.Show("İşlem Tamamlandı");
			}
			catch(Exception ex)
			{
				// HttpSOAPRequest_Test wraps each failure in a fixed-text exception, so the real
				// cause is in InnerException.
				MessageBox.Show("HATA [H-01-02] : " + ex.InnerException.Message);
			}
			this.Cursor				= Cursors.Default;
		}
		/// <summary>
		/// Posts txtInfoSend's text to txtSoapUrl's address, puts the reply in txtInfoReceive, and
		/// returns the reply.
		/// </summary>
		protected string HttpSOAPRequest_Test(string xmlfile, string proxy) 
		{
			string sUrl					= "http://203.0.113.10:7777/services/spm/spm";
				   sUrl					= txtSoapUrl.Text;
			xmlfile						= txtInfoSend.Text;
			string hahttpsoap			= txtInfoSend.Text;
			
			try 
			{
				//Create the document from the xml element
				XmlDocument doc			= new XmlDocument();
				// Parsing the request text first means malformed XML fails before any connection
				// is made.
				doc.InnerXml			= xmlfile.ToString();

				//Create necessary connections via http
				HttpWebRequest http		= (HttpWebRequest) HttpWebRequest.Create(sUrl);

				// Timeout is in milliseconds: 100,000,000 ms is about 27.8 hours.
				http.Timeout			= 100000000;
				http.Headers.Add("getOrder", "");

				http.ContentType		= "application/soap+xml;charset=\"utf-8\"";
				http.Accept				= "application/x-www-form-urlencoded";
				http.Method				= "POST";
		   
				//Create a stream and query server
				Stream stm				= http.GetRequestStream();
				doc.Save(stm);
				stm.Close();

				// GetResponse throws for non-success HTTP statuses, and that error reaches the
				// catch below.
				WebResponse resp		= http.GetResponse();

				stm						= resp.GetResponseStream();

				// The reply is always decoded as UTF-8, whatever charset the server declares.
				StreamReader sr			= new StreamReader(stm, Encoding.UTF8);
				string strresult		= sr.ReadToEnd();

				// Parsing reads the reply from this box later, so the Parse step depends on this
				// assignment or on text pasted in by hand.
				txtInfoReceive.Text		= strresult;

				return strresult;
			}
			catch(Exception e) 
			{
				// Every failure, whether in XML parsing, network access or reading, is rethrown
				// with the original as its inner exception.
				throw new Exception("Error Occurred in AuditAdapter.getXMLDocumentFromXMLTemplate()", e);
			}
		}

		private void btnParse_Click(object sender, System.EventArgs e)
		{
			ParseAndLoadXml();
			// The count shows rows actually listed, which excludes orders paid by "Havale".
			lblRowCnt.Text					= "Kayıt Sayısı : " + lstSearch.Items.Count;
		}

		/// <summary>
		/// Checked rows are saved in list order; the first failing row stops the loop and the
		/// completion message is not shown.
		/// </summary>
		private void btnSaveInfo_Click(object sender, System.EventArgs e)
		{
			if(lstSearch.CheckedItems.Count < 1)
			{
				MessageBox.Show("Lütfen listeden seçim yapınız!", "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);		
				lstSearch.Focus();
				return;
			}

			for(int ii = 0; ii <lstSearch.Items.Count; ii++)
			{
				if(lstSearch.Items[ii].Checked)
					if(!LoadAndSaveInfo(ii))
						return;
			}
			MessageBox.Show("İşlem tamamlandı!", "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Information);		

		}

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			glblListViewControler.CheckBoxesSelectAll(ref lstSearch);
		}

		private void btnDeselectAll_Click(object sender, System.EventArgs e)
		{
			glblListViewControler.CheckBoxesDeSelectAll(ref lstSearch);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is released here, and only on an explicit
			// dispose.
			if( disposing )
			{
				if (components != null) 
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
			this.btnGetInfo = new System.Windows.Forms.Button();
			this.txtSoapUrl = new System.Windows.Forms.TextBox();
			this.txtInfoSend = new System.Windows.Forms.TextBox();
			this.txtInfoReceive = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lstSearch = new System.Windows.Forms.ListView();
			this.btnParse = new System.Windows.Forms.Button();
			this.btnSaveInfo = new System.Windows.Forms.Button();
			this.btnDeselectAll = new System.Windows.Forms.Button();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.lblRowCnt = new System.Windows.Forms.Label();
			this.chkBarkodAta = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// btnGetInfo
			// 
			this.btnGetInfo.Location = new System.Drawing.Point(526, 31);
			this.btnGetInfo.Name = "btnGetInfo";
			this.btnGetInfo.Size = new System.Drawing.Size(112, 20);
			this.btnGetInfo.TabIndex = 0;
			this.btnGetInfo.Text = "Veri Al";
			this.btnGetInfo.UseVisualStyleBackColor = true;
			this.btnGetInfo.Click += new System.EventHandler(this.btnGetInfo_Click);
			// 
			// txtSoapUrl
			// 
			this.txtSoapUrl.Location = new System.Drawing.Point(23, 31);
			this.txtSoapUrl.Name = "txtSoapUrl";
			this.txtSoapUrl.Size = new System.Drawing.Size(503, 20);
			this.txtSoapUrl.TabIndex = 1;
			// 
			// txtInfoSend
			// 
			this.txtInfoSend.Location = new System.Drawing.Point(23, 81);
			this.txtInfoSend.Multiline = true;
			this.txtInfoSend.Name = "txtInfoSend";
			this.txtInfoSend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInfoSend.Size = new System.Drawing.Size(615, 76);
			this.txtInfoSend.TabIndex = 2;
			// 
			// txtInfoReceive
			// 
			this.txtInfoReceive.Location = new System.Drawing.Point(23, 180);
			this.txtInfoReceive.Multiline = true;
			this.txtInfoReceive.Name = "txtInfoReceive";
			this.txtInfoReceive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInfoReceive.Size = new System.Drawing.Size(615, 82);
			this.txtInfoReceive.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label1.Location = new System.Drawing.Point(20, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 14);
			this.label1.TabIndex = 3;
			this.label1.Text = "Soap Adresi";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label2.Location = new System.Drawing.Point(20, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(113, 14);
			this.label2.TabIndex = 4;
			this.label2.Text = "Gönderilecek Bilgi";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label3.Location = new System.Drawing.Point(20, 163);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 14);
			this.label3.TabIndex = 5;
			this.label3.Text = "Gelen Bilgi";
			// 
			// lstSearch
			// 
			this.lstSearch.Location = new System.Drawing.Point(23, 290);
			this.lstSearch.Name = "lstSearch";
			this.lstSearch.Size = new System.Drawing.Size(615, 236);
			this.lstSearch.TabIndex = 6;
			this.lstSearch.UseCompatibleStateImageBehavior = false;
			// 
			// btnParse
			// 
			this.btnParse.Location = new System.Drawing.Point(526, 265);
			this.btnParse.Name = "btnParse";
			this.btnParse.Size = new System.Drawing.Size(112, 21);
			this.btnParse.TabIndex = 7;
			this.btnParse.Text = "Bilgileri Düzenle";
			this.btnParse.UseVisualStyleBackColor = true;
			this.btnParse.Click += new System.EventHandler(this.btnParse_Click);
			// 
			// btnSaveInfo
			// 
			this.btnSaveInfo.Location = new System.Drawing.Point(526, 532);
			this.btnSaveInfo.Name = "btnSaveInfo";
			this.btnSaveInfo.Size = new System.Drawing.Size(112, 21);
			this.btnSaveInfo.TabIndex = 8;
			this.btnSaveInfo.Text = "Kaydet";
			this.btnSaveInfo.UseVisualStyleBackColor = true;
			this.btnSaveInfo.Click += new System.EventHandler(this.btnSaveInfo_Click);
			// 
			// btnDeselectAll
			// 
			this.btnDeselectAll.BackColor = System.Drawing.Color.Transparent;
			this.btnDeselectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDeselectAll.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnDeselectAll.Location = new System.Drawing.Point(82, 265);
			this.btnDeselectAll.Name = "btnDeselectAll";
			this.btnDeselectAll.Size = new System.Drawing.Size(52, 23);
			this.btnDeselectAll.TabIndex = 10;
			this.btnDeselectAll.TabStop = false;
			this.btnDeselectAll.Text = "H. Bırak";
			this.btnDeselectAll.UseVisualStyleBackColor = false;
			this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
			this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnSelectAll.Location = new System.Drawing.Point(23, 265);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(52, 23);
			this.btnSelectAll.TabIndex = 9;
			this.btnSelectAll.TabStop = false;
			this.btnSelectAll.Text = "H. Seç";
			this.btnSelectAll.UseVisualStyleBackColor = false;
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// lblRowCnt
			// 
			this.lblRowCnt.AutoSize = true;
			this.lblRowCnt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblRowCnt.Location = new System.Drawing.Point(20, 529);
			this.lblRowCnt.Name = "lblRowCnt";
			this.lblRowCnt.Size = new System.Drawing.Size(22, 14);
			this.lblRowCnt.TabIndex = 11;
			this.lblRowCnt.Text = "---";
			// 
			// chkBarkodAta
			// 
			this.chkBarkodAta.AutoSize = true;
			this.chkBarkodAta.Location = new System.Drawing.Point(419, 535);
			this.chkBarkodAta.Name = "chkBarkodAta";
			this.chkBarkodAta.Size = new System.Drawing.Size(79, 17);
			this.chkBarkodAta.TabIndex = 12;
			this.chkBarkodAta.Text = "Barkod Ata";
			this.chkBarkodAta.UseVisualStyleBackColor = true;
			// 
			// frmSoapApp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FloralWhite;
			this.ClientSize = new System.Drawing.Size(660, 570);
			this.Controls.Add(this.chkBarkodAta);
			this.Controls.Add(this.lblRowCnt);
			this.Controls.Add(this.btnDeselectAll);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.btnSaveInfo);
			this.Controls.Add(this.btnParse);
			this.Controls.Add(this.lstSearch);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtInfoReceive);
			this.Controls.Add(this.txtInfoSend);
			this.Controls.Add(this.txtSoapUrl);
			this.Controls.Add(this.btnGetInfo);
			this.MaximizeBox = false;
			this.Name = "frmSoapApp";
			this.Text = "frmSoapApp";
			this.Load += new System.EventHandler(this.frmSoapApp_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
