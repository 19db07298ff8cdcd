using System;
using System.Data.SqlClient;
using Agency;
using TcpServerX;

namespace QnSyMsg
{
	public class glblMsQSts
	{
		public static void ClearInfo()
		{
			MsQSts.Idd = "";
			MsQSts.UserId = "";
			MsQSts.MsQId = "";
			MsQSts.Durum = "";
			MsQSts.IslemTarihi = "";
			MsQSts.IslemSaati = "";
			MsQSts.ERROR_HOLDER = "";
		}

		/// <summary>
		/// Inserts the row held in MsQSts under the next Idd, which is written back to MsQSts.Idd.
		/// </summary>
		public static bool SaveInfo()
		{
			MsQSts.Idd = glblDbMsSQL.GetMaxRecordNo("Idd", "MsQSts", 0);

			string strSql = "INSERT INTO MsQSts (Idd,UserId,MsQId,Durum,IslemTarihi,IslemSaati)";
			strSql += " VALUES (@Idd,@UserId,@MsQId,@Durum,@IslemTarihi,@IslemSaati)";

			SqlCommand sqlcmd = new SqlCommand(strSql, glblDbMsSQL.conDbFirm);
			sqlcmd.Parameters.AddWithValue("@Idd", MsQSts.Idd);
			sqlcmd.Parameters.AddWithValue("@UserId", MsQSts.UserId);
			sqlcmd.Parameters.AddWithValue("@MsQId", MsQSts.MsQId);
			sqlcmd.Parameters.AddWithValue("@Durum", MsQSts.Durum);
			sqlcmd.Parameters.AddWithValue("@IslemTarihi", MsQSts.IslemTarihi);
			sqlcmd.Parameters.AddWithValue("@IslemSaati", MsQSts.IslemSaati);
			try
			{
				sqlcmd.ExecuteNonQuery();
			}
			catch (Exception errMsg)
			{
				MsQSts.ERROR_HOLDER = "[HATA MsQSts-INS-1] : " + errMsg.Message + " SQL : " + strSql;
				GlblFuncs.SaveToErrorLog(MsQSts.ERROR_HOLDER);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only builds and returns the CREATE TABLE text; nothing is executed here. Both callers
		/// pass true; the text is the same either way.
		/// </summary>
		public static string CreateTable(bool flg)
		{
			string strQ = "";
			strQ += "CREATE TABLE MsQSts (";
			strQ += "Idd INTEGER NOT NULL,";
			strQ += "UserId VARCHAR(30),";
			strQ += "MsQId INTEGER NOT NULL DEFAULT 0,";
			strQ += "Durum VARCHAR(255),";
			strQ += "IslemTarihi VARCHAR(255),";
			strQ += "IslemSaati VARCHAR(255),";
			strQ += "CONSTRAINT NDX_MsQSts PRIMARY KEY (Idd)";
			strQ += ");";
			return strQ;
		}
	}
}
