using System;
using System.Data.SqlClient;
using QnSy;
using TcpServerX;

namespace Agency
{
	/// <summary>
	/// The stock table holds the stock movements: a product's stock is the sum of its Miktar. A
	/// sale adds a movement with the quantity taken off; the firm enters receipts as positive rows.
	/// </summary>
	public class glblAntiStock
	{
		public const string TableName = "stock";

		/// <summary>
		/// Takes the quantity sold off the product's stock, recording the operation it belongs to.
		/// A failure is logged; the sale stays.
		/// </summary>
		public static void DecreaseStock(string urunId, string miktar, string orgProdUnit, string usedProdUnit, string islemTarihi, string islemSaati, string kullaniciIdd, string kullaniciAdiSoyadi, string operationIdd, string departmanId, int sts, string sesId)
		{
			glblOperatios.CheckTables();
			string sql = "INSERT INTO stock";
			sql += "(Idd,UrunId,Miktar,orgProdUnit,usedProdUnit,IslemTarihi,IslemSaati,KullaniciIdd,KullaniciAdiSoyadi,OperationIdd,DepartmanId,sts,SesId)";
			sql += " VALUES(@Idd,@UrunId,@Miktar,@orgProdUnit,@usedProdUnit,@IslemTarihi,@IslemSaati,@KullaniciIdd,@KullaniciAdiSoyadi,@OperationIdd,@DepartmanId,@sts,@SesId)";
			SqlCommand cmd = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
			cmd.Parameters.AddWithValue("@Idd", glblDbMsSQL.GetMaxRecordNo("Idd", TableName, 0));
			cmd.Parameters.AddWithValue("@UrunId", urunId);
			cmd.Parameters.AddWithValue("@Miktar", -glblFunc.ConvertStringToDouble(miktar, 0));
			cmd.Parameters.AddWithValue("@orgProdUnit", orgProdUnit);
			cmd.Parameters.AddWithValue("@usedProdUnit", usedProdUnit);
			cmd.Parameters.AddWithValue("@IslemTarihi", islemTarihi);
			cmd.Parameters.AddWithValue("@IslemSaati", islemSaati);
			cmd.Parameters.AddWithValue("@KullaniciIdd", kullaniciIdd);
			cmd.Parameters.AddWithValue("@KullaniciAdiSoyadi", kullaniciAdiSoyadi);
			cmd.Parameters.AddWithValue("@OperationIdd", operationIdd);
			cmd.Parameters.AddWithValue("@DepartmanId", departmanId);
			cmd.Parameters.AddWithValue("@sts", sts.ToString());
			cmd.Parameters.AddWithValue("@SesId", sesId);
			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				GlblFuncs.SaveToErrorLog("[HATA Stock-INS-1] : " + ex.Message + " SQL : " + sql);
			}
		}

		public static string CreateTable()
		{
			string sql = "";
			sql += "CREATE TABLE stock (";
			sql += "Idd INTEGER NOT NULL,";
			sql += "UrunId VARCHAR(30) NOT NULL,";
			sql += "Miktar FLOAT NOT NULL DEFAULT 0,";
			sql += "orgProdUnit VARCHAR(30),";
			sql += "usedProdUnit VARCHAR(30),";
			sql += "IslemTarihi VARCHAR(10),";
			sql += "IslemSaati VARCHAR(8),";
			sql += "KullaniciIdd VARCHAR(30),";
			sql += "KullaniciAdiSoyadi VARCHAR(100),";
			sql += "OperationIdd VARCHAR(30),";
			sql += "DepartmanId VARCHAR(30),";
			sql += "sts VARCHAR(10),";
			sql += "SesId VARCHAR(30),";
			sql += "CONSTRAINT NDX_stock PRIMARY KEY (Idd)";
			sql += ");";
			return sql;
		}
	}
}
