/*
 * Adds eight invoice fields to each web order of the base form: OnLoad appends their columns after
 * the base ones, ReadFaturaInfo copies matching XML elements of an order into the shared
 * KargoGonderisi object, AddFaturaInfo appends them to a list row, and LoadFaturaInfo reads them
 * back from a row by the column indexes held in the fields. The three member lists and the index
 * fields must stay in the same order, because a row's subitems are placed and read by position
 * alone.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace TcpServerX
{
	/// <summary>
	/// "Web Siparişleri - Fatura": frmSoapApp's web-shop orders, fetched, listed and saved as
	/// shipments the same way, with the invoice data each order carries (product VAT, unit and total
	/// prices without and with VAT, cargo price with VAT, tax office and number) in the shipment's
	/// invoice fields. Its columns follow frmSoapApp's 53.
	/// </summary>
	public class frmSoapAppFatura : frmSoapApp
	{
		/// <summary>
		/// Indexes 53 to 60 are the positions of the eight added columns in lstSearch. They hold
		/// only while the base form keeps 53 columns and OnLoad and AddFaturaInfo add the eight in
		/// this order.
		/// </summary>
		private int colUrunKdvYuzdesi			=53;
		private int colUrunBirimFiyatiKdvSiz	=54;
		private int colUrunBirimFiyatiKdvli		=55;
		private int colUrunToplamKdvSiz			=56;
		private int colUrunToplamKdvli			=57;
		private int colKargoFiyatiKdvli			=58;
		private int colVergiDairesi				=59;
		private int colVergiNo					=60;

		protected override void OnLoad(EventArgs e)
		{
			// The base columns are added first, so the eight added below land at 53 and after.
			base.OnLoad(e);
			this.Text						=	"SOAP App - Fatura";
			lstSearch.Columns.Add("UrunKdvYuzdesi"			,80	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("UrunBirimFiyatiKdvSiz"	,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("UrunBirimFiyatiKdvli"	,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("UrunToplamKdvSiz"		,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("UrunToplamKdvli"			,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("KargoFiyatiKdvli"		,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("VergiDairesi"			,100	,HorizontalAlignment.Left);
			lstSearch.Columns.Add("VergiNo"					,100	,HorizontalAlignment.Left);
		}

		protected override void ReadFaturaInfo(string elementName, XmlTextReader reader)
		{
			// Elements other than these eight are ignored, and ReadString takes the element's text
			// content.
			switch(elementName)
			{
				case "Product_vat"			: KargoGonderisi.UrunKdvYuzdesi			= reader.ReadString(); break;
				case "Product_price"		: KargoGonderisi.UrunBirimFiyatiKdvSiz	= reader.ReadString(); break;
				case "Product_price_vat"	: KargoGonderisi.UrunBirimFiyatiKdvli	= reader.ReadString(); break;
				case "Product_total"		: KargoGonderisi.UrunToplamKdvSiz		= reader.ReadString(); break;
				case "Product_total_vat"	: KargoGonderisi.UrunToplamKdvli		= reader.ReadString(); break;
				case "Cargo_price_vat"		: KargoGonderisi.KargoFiyatiKdvli		= reader.ReadString(); break;
				case "Tax_office"			: KargoGonderisi.VergiDairesi			= reader.ReadString(); break;
				case "Tax_number"			: KargoGonderisi.VergiNo				= reader.ReadString(); break;
			}
		}

		protected override void AddFaturaInfo(int rowNo)
		{
			// Appended right after the base subitems of the row, in the order of the columns added
			// in OnLoad.
			lstSearch.Items[rowNo].SubItems.Add(KargoGonderisi.UrunKdvYuzdesi);
			lstSearch.Items[rowNo].SubItems.Add(KargoGonderisi.UrunBirimFiyatiKdvSiz);
			lstSearch.Items[rowNo].SubItems.Add(KargoGonderisi.UrunBirimFiyatiKdvli);
			lstSearch.Items[rowNo].SubItems.Add(KargoGonderisi.UrunToplamKdvSiz);
			lstSearch.Items[rowNo].SubItems.Add(KargoGonderisi.UrunToplamKdvli);
			lstSearch.Items[rowNo].SubItems.Add(KargoGonderisi.KargoFiyatiKdvli);
			lstSearch.Items[rowNo].SubItems.Add(KargoGonderisi.VergiDairesi);
			lstSearch.Items[rowNo].SubItems.Add(KargoGonderisi.VergiNo);
		}

		protected override void LoadFaturaInfo(int rowNo)
		{
			KargoGonderisi.UrunKdvYuzdesi			= lstSearch.Items[rowNo].SubItems[colUrunKdvYuzdesi].Text;
			KargoGonderisi.UrunBirimFiyatiKdvSiz	= lstSearch.Items[rowNo].SubItems[colUrunBirimFiyatiKdvSiz].Text;
			KargoGonderisi.UrunBirimFiyatiKdvli		= lstSearch.Items[rowNo].SubItems[colUrunBirimFiyatiKdvli].Text;
			KargoGonderisi.UrunToplamKdvSiz			= lstSearch.Items[rowNo].SubItems[colUrunToplamKdvSiz].Text;
			KargoGonderisi.UrunToplamKdvli			= lstSearch.Items[rowNo].SubItems[colUrunToplamKdvli].Text;
			KargoGonderisi.KargoFiyatiKdvli			= lstSearch.Items[rowNo].SubItems[colKargoFiyatiKdvli].Text;
			// Only the two text fields get single quotes turned into backticks; the six price
			// fields are copied as shown.
			KargoGonderisi.VergiDairesi				= lstSearch.Items[rowNo].SubItems[colVergiDairesi].Text.Replace("'", "`");
			KargoGonderisi.VergiNo					= lstSearch.Items[rowNo].SubItems[colVergiNo].Text.Replace("'", "`");
		}
	}
}
