/*
 * Reads, writes and prices rows of qnsy_UcretTarifesi over the shared glblDbMsSQL.conDbFirm
 * connection, using the UcretTarifesi static fields as a single record buffer. GetInfo and
 * UcretiHesapla clear the buffer and fill it from the first matching row. SaveInfo and UpdateInfo
 * bind the buffer to parameters through AddFieldParams and run the command through RunCommand,
 * which turns any exception into its message. When a save, update or delete fails, the message and
 * the SQL go into UcretTarifesi.ERROR_HOLDER and the error log. CreateTable only returns the
 * table's CREATE script for a caller to run.
 */
namespace TcpServerX
{
	using System;
	using System.Data.SqlClient;
	using System.Globalization;
	using System.Data.SqlTypes;
	using System.Windows.Forms;

	using Agency;

	using QnSyDBase;
	using QnSy;

	public class glblUcretTarifesi
	{
		/// <summary>
		/// Returns OK after filling every buffer field but Idd from the row with this Idd, or YOK
		/// with the buffer left cleared.
		/// </summary>
		public static string GetInfo(string Idd)
		{
			string strSql = "";
			
			strSql = "SELECT * FROM qnsy_UcretTarifesi";
			strSql = strSql + " WHERE Idd=@Idd";

			ClearInfo();

			SqlDataReader dbread = null;
			SqlCommand sqlcmd = new SqlCommand(strSql,glblDbMsSQL.conDbFirm);
			sqlcmd.Parameters.AddWithValue("@Idd", Idd ?? "");
			dbread              = sqlcmd.ExecuteReader();

			// Only the first row is read; if several rows share an Idd, the query has no ORDER BY,
			// so the server decides which one comes first.
			if (dbread.Read()) 
			{
				// NULL columns arrive as empty strings, since DBNull converts to an empty string;
				// FLOAT columns arrive formatted in the current culture.
				UcretTarifesi.BirimId                = dbread["BirimId"].ToString();                
				UcretTarifesi.MiktarBaslangic        = dbread["MiktarBaslangic"].ToString();        
				UcretTarifesi.MiktarBitis            = dbread["MiktarBitis"].ToString();            
				UcretTarifesi.Kosul1                 = dbread["Kosul1"].ToString();                 
				UcretTarifesi.Kosul2                 = dbread["Kosul2"].ToString();                 
				UcretTarifesi.Kosul3                 = dbread["Kosul3"].ToString();                 
				UcretTarifesi.Kosul4                 = dbread["Kosul4"].ToString();                 
				UcretTarifesi.Kosul5                 = dbread["Kosul5"].ToString();                 
				UcretTarifesi.Kosul6                 = dbread["Kosul6"].ToString();                 
				UcretTarifesi.Fiyat                  = dbread["Fiyat"].ToString();
				UcretTarifesi.BirimBasiEklenecekFiyat= dbread["BirimBasiEklenecekFiyat"].ToString();
				UcretTarifesi.BaslangicTarihi        = dbread["BaslangicTarihi"].ToString();        
				UcretTarifesi.BitisTarihi            = dbread["BitisTarihi"].ToString();            
				UcretTarifesi.Ek1                    = dbread["Ek1"].ToString();                    
				UcretTarifesi.Ek2                    = dbread["Ek2"].ToString();                    
				UcretTarifesi.Ek3                    = dbread["Ek3"].ToString();                    
				UcretTarifesi.Ek4                    = dbread["Ek4"].ToString();                    
				UcretTarifesi.EkKosul                = dbread["EkKosul"].ToString();                    
				UcretTarifesi.EkKosulUcreti          = dbread["EkKosulUcreti"].ToString();                    
				
				dbread.Close();
				return "OK";
			} 
			else
			{
				dbread.Close();					
				return "YOK";
			}
		}



		/// <summary>
		/// Takes a new Idd from glblDbMsSQL.GetMaxRecordNo and stores it in UcretTarifesi.Idd
		/// before binding, so after the call the buffer holds that number even if the insert fails.
		/// </summary>
		public static bool SaveInfo()
		{
			string strSql;

			strSql = "INSERT INTO qnsy_UcretTarifesi";
			strSql += "(Idd,BirimId,MiktarBaslangic,MiktarBitis,Kosul1,Kosul2,Kosul3,Kosul4,Kosul5,Kosul6,Fiyat,BirimBasiEklenecekFiyat,BaslangicTarihi,BitisTarihi,Ek1,Ek2,Ek3,Ek4,EkKosul,EkKosulUcreti)";
			strSql += " VALUES(";			
			UcretTarifesi.Idd = glblDbMsSQL.GetMaxRecordNo("Idd", "qnsy_UcretTarifesi", 0).ToString();
			strSql += "@Idd,@BirimId,@MiktarBaslangic,@MiktarBitis,@Kosul1,@Kosul2,@Kosul3,@Kosul4,@Kosul5,@Kosul6,@Fiyat,@BirimBasiEklenecekFiyat,@BaslangicTarihi,@BitisTarihi,@Ek1,@Ek2,@Ek3,@Ek4,@EkKosul,@EkKosulUcreti)";
			strSql += ";";
			
			SqlCommand sqlcmd = new SqlCommand(strSql,glblDbMsSQL.conDbFirm);
			AddParam(sqlcmd, "@Idd", UcretTarifesi.Idd);
			// Every value but the amounts and prices is sent as a string. The server converts it to
			// the INT column type, and text that does not convert fails through RunCommand.
			AddFieldParams(sqlcmd);
			
			// True only when ExecuteNonQuery ran without an exception.
			string strErrorText = RunCommand(sqlcmd);
			if(!strErrorText.Equals("OK"))
			{
				UcretTarifesi.ERROR_HOLDER = "[HATA UcretTarifesi-INS-1] : " + strErrorText + " SQL : " + strSql; 
				GlblFuncs.SaveToErrorLog(UcretTarifesi.ERROR_HOLDER);
				return false;
			}
			else 
				return true;
		}

		
		
		/// <summary>
		/// Writes every buffer field but Idd into the rows whose Idd equals UcretTarifesi.Idd,
		/// which the caller must set, because GetInfo does not. The affected-row count is not
		/// checked, so an Idd that matches nothing still returns true.
		/// </summary>
		public static bool UpdateInfo()
		{
			string strSql;

			strSql = "UPDATE qnsy_UcretTarifesi SET ";
			strSql = strSql + "BirimId = @BirimId,";
			strSql = strSql + "MiktarBaslangic = @MiktarBaslangic,";
			strSql = strSql + "MiktarBitis = @MiktarBitis,";
			strSql = strSql + "Kosul1 = @Kosul1,";
			strSql = strSql + "Kosul2 = @Kosul2,";
			strSql = strSql + "Kosul3 = @Kosul3,";
			strSql = strSql + "Kosul4 = @Kosul4,";
			strSql = strSql + "Kosul5 = @Kosul5,";
			strSql = strSql + "Kosul6 = @Kosul6,";
			strSql = strSql + "Fiyat = @Fiyat,";
			strSql = strSql + "BirimBasiEklenecekFiyat = @BirimBasiEklenecekFiyat,";
			strSql = strSql + "BaslangicTarihi = @BaslangicTarihi,";
			strSql = strSql + "BitisTarihi = @BitisTarihi,";
			strSql = strSql + "Ek1 = @Ek1,";
			strSql = strSql + "Ek2 = @Ek2,";
			strSql = strSql + "Ek3 = @Ek3,";
			strSql = strSql + "Ek4 = @Ek4,";
			strSql = strSql + "EkKosul = @EkKosul,";
			strSql = strSql + "EkKosulUcreti = @EkKosulUcreti";
			strSql = strSql + " WHERE Idd=@Idd";

			SqlCommand sqlcmd = new SqlCommand(strSql,glblDbMsSQL.conDbFirm);
			AddParam(sqlcmd, "@Idd", UcretTarifesi.Idd);
			AddFieldParams(sqlcmd);

			string strErrorText = RunCommand(sqlcmd);
			if(!strErrorText.Equals("OK"))
			{
				UcretTarifesi.ERROR_HOLDER = "[HATA UcretTarifesi-UPD-1] : " + strErrorText + " SQL : " + strSql; 
				GlblFuncs.SaveToErrorLog(UcretTarifesi.ERROR_HOLDER);
				return false;
			}
			else 
				return true;
		}
		
		/// <summary>
		/// Removes every row with this Idd; as with UpdateInfo, deleting nothing still returns
		/// true.
		/// </summary>
		public static bool DeleteInfo(string Idd)
		{
			string strSql = "DELETE FROM qnsy_UcretTarifesi";
			strSql = strSql + " WHERE Idd =@Idd";

			SqlCommand sqlcmd = new SqlCommand(strSql,glblDbMsSQL.conDbFirm);
			AddParam(sqlcmd, "@Idd", Idd);

			string strErrorText = RunCommand(sqlcmd);
			if(!strErrorText.Equals("OK"))
			{
				UcretTarifesi.ERROR_HOLDER = "[HATA DEL-1] : " + strErrorText + " SQL : " + strSql; 
				GlblFuncs.SaveToErrorLog(UcretTarifesi.ERROR_HOLDER);
				return false;
			}
			else 
				return true;
		}

		/// <summary>
		/// Nulls become empty strings because a parameter added with a null value is treated as not
		/// supplied and the command fails. The text "NULL" (an empty amount bound of the entry form)
		/// is stored as SQL NULL.
		/// </summary>
		private static void AddParam(SqlCommand sqlcmd, string name, string value)
		{
			// The conditional binds more loosely than ??, so the null-to-empty replacement applies
			// only on the branch where the value is not the text NULL.
			sqlcmd.Parameters.AddWithValue(name, value == "NULL" ? (object)DBNull.Value : value ?? "");
		}

		/// <summary>
		/// The FLOAT columns: text written in the user's culture ("12,50") goes as a number; any
		/// other text goes as it is, for the server to convert ("12.5") or refuse.
		/// </summary>
		private static void AddNumberParam(SqlCommand sqlcmd, string name, string value)
		{
			double number;
			// Null and empty text fail to parse and go through AddParam, which sends null as an
			// empty string and the text NULL as SQL NULL. Example: in a comma-decimal culture,
			// 12,50 is sent as 12.5.
			if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
				sqlcmd.Parameters.AddWithValue(name, number);
			else
				AddParam(sqlcmd, name, value);
		}

		/// <summary>
		/// Binds the nineteen buffer fields other than Idd, which callers bind themselves; the two
		/// amount and two price fields go through AddNumberParam.
		/// </summary>
		private static void AddFieldParams(SqlCommand sqlcmd)
		{
			AddParam(sqlcmd, "@BirimId", UcretTarifesi.BirimId);
			AddNumberParam(sqlcmd, "@MiktarBaslangic", UcretTarifesi.MiktarBaslangic);
			AddNumberParam(sqlcmd, "@MiktarBitis", UcretTarifesi.MiktarBitis);
			AddParam(sqlcmd, "@Kosul1", UcretTarifesi.Kosul1);
			AddParam(sqlcmd, "@Kosul2", UcretTarifesi.Kosul2);
			AddParam(sqlcmd, "@Kosul3", UcretTarifesi.Kosul3);
			AddParam(sqlcmd, "@Kosul4", UcretTarifesi.Kosul4);
			AddParam(sqlcmd, "@Kosul5", UcretTarifesi.Kosul5);
			AddParam(sqlcmd, "@Kosul6", UcretTarifesi.Kosul6);
			AddNumberParam(sqlcmd, "@Fiyat", UcretTarifesi.Fiyat);
			AddNumberParam(sqlcmd, "@BirimBasiEklenecekFiyat", UcretTarifesi.BirimBasiEklenecekFiyat);
			AddParam(sqlcmd, "@BaslangicTarihi", UcretTarifesi.BaslangicTarihi);
			AddParam(sqlcmd, "@BitisTarihi", UcretTarifesi.BitisTarihi);
			AddParam(sqlcmd, "@Ek1", UcretTarifesi.Ek1);
			AddParam(sqlcmd, "@Ek2", UcretTarifesi.Ek2);
			AddParam(sqlcmd, "@Ek3", UcretTarifesi.Ek3);
			AddParam(sqlcmd, "@Ek4", UcretTarifesi.Ek4);
			AddParam(sqlcmd, "@EkKosul", UcretTarifesi.EkKosul);
			AddParam(sqlcmd, "@EkKosulUcreti", UcretTarifesi.EkKosulUcreti);
		}

		/// <summary>
		/// Catches every exception from ExecuteNonQuery and returns its message, so callers tell
		/// success from failure by comparing the result with OK.
		/// </summary>
		private static string RunCommand(SqlCommand sqlcmd)
		{
			try
			{
				sqlcmd.ExecuteNonQuery();
				return "OK";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}
		
				
		/// <summary>
		/// Finds the first tariff row that matches the filters and computes a fee from it,
		/// returning 0 when no row matches. Each non-empty argument among birimId, miktar and
		/// kosul1 to kosul6 adds one condition, so all-empty arguments match any row. ekKosul is
		/// not a filter; it only decides whether EkKosulUcreti is added. Those filter arguments
		/// must not be null, because their Length is read.
		/// </summary>
		public static double UcretiHesapla(
		                                   string birimId    
		                                   ,string miktar     
                                           ,string kosul1     
                                           ,string kosul2     
                                           ,string kosul3     
                                           ,string kosul4     
                                           ,string kosul5     
                                           ,string kosul6     
                                           ,string ekKosul    
                                          )
		{
			double ucret = 0;
			double birimFiyat = 0;
			
			if(miktar.Length>0)
				birimFiyat = Math.Ceiling(Convert.ToDouble(miktar));
			
			string strSql = "";

			strSql = "SELECT * FROM qnsy_UcretTarifesi";
			
			strSql += " WHERE 1=1";
			if (birimId.Length > 0)
				strSql = strSql + " AND BirimId = @birimId";
			if (miktar.Length > 0)
			{
				// A band is open at the bottom and closed at the top. With bands 0 to 10 and 10 to
				// 20, a quantity of 10 falls in the first and 10.5 in the second.
				strSql = strSql + " AND MiktarBaslangic <  @miktar";
				strSql = strSql + " AND MiktarBitis     >= @miktar";
			}
			if (kosul1.Length > 0)
				strSql = strSql + " AND Kosul1 = @kosul1";
			if (kosul2.Length > 0)
				strSql = strSql + " AND Kosul2 = @kosul2";
			if (kosul3.Length > 0)
				strSql = strSql + " AND Kosul3 = @kosul3";
			if (kosul4.Length > 0)
				strSql = strSql + " AND Kosul4 = @kosul4";
			if (kosul5.Length > 0)
				strSql = strSql + " AND Kosul5 = @kosul5";
			if (kosul6.Length > 0)
				strSql = strSql + " AND Kosul6 = @kosul6";
			// Cleared before the query, so the buffer stays empty when no row matches.
			ClearInfo();

			SqlDataReader dbread = null;
			SqlCommand sqlcmd = new SqlCommand(strSql,glblDbMsSQL.conDbFirm);
			// Every parameter is added even when its condition was left out of the text; SQL
			// Server accepts parameters that the text does not use.
			sqlcmd.Parameters.AddWithValue("@birimId", birimId);
			// The amount goes as a number: its text is written in the user's culture ("12,5").
			sqlcmd.Parameters.AddWithValue("@miktar", miktar.Length > 0 ? (object)Convert.ToDouble(miktar) : miktar);
			sqlcmd.Parameters.AddWithValue("@kosul1", kosul1);
			sqlcmd.Parameters.AddWithValue("@kosul2", kosul2);
			sqlcmd.Parameters.AddWithValue("@kosul3", kosul3);
			sqlcmd.Parameters.AddWithValue("@kosul4", kosul4);
			sqlcmd.Parameters.AddWithValue("@kosul5", kosul5);
			sqlcmd.Parameters.AddWithValue("@kosul6", kosul6);
			dbread              = sqlcmd.ExecuteReader();

			// Only the first matching row is used; the query has no ORDER BY, so where bands
			// overlap the server picks the row.
			if (dbread.Read()) 
			{
				UcretTarifesi.BirimId                = dbread["BirimId"].ToString();                
				UcretTarifesi.MiktarBaslangic        = dbread["MiktarBaslangic"].ToString();        
				UcretTarifesi.MiktarBitis            = dbread["MiktarBitis"].ToString();            
				UcretTarifesi.Kosul1                 = dbread["Kosul1"].ToString();                 
				UcretTarifesi.Kosul2                 = dbread["Kosul2"].ToString();                 
				UcretTarifesi.Kosul3                 = dbread["Kosul3"].ToString();                 
				UcretTarifesi.Kosul4                 = dbread["Kosul4"].ToString();                 
				UcretTarifesi.Kosul5                 = dbread["Kosul5"].ToString();                 
				UcretTarifesi.Kosul6                 = dbread["Kosul6"].ToString();                 
				UcretTarifesi.Fiyat                  = dbread["Fiyat"].ToString();
				UcretTarifesi.BirimBasiEklenecekFiyat= dbread["BirimBasiEklenecekFiyat"].ToString();
				UcretTarifesi.BaslangicTarihi        = dbread["BaslangicTarihi"].ToString();        
				UcretTarifesi.BitisTarihi            = dbread["BitisTarihi"].ToString();            
				UcretTarifesi.Ek1                    = dbread["Ek1"].ToString();                    
				UcretTarifesi.Ek2                    = dbread["Ek2"].ToString();                    
				UcretTarifesi.Ek3                    = dbread["Ek3"].ToString();                    
				UcretTarifesi.Ek4                    = dbread["Ek4"].ToString();                    
				UcretTarifesi.EkKosul                = dbread["EkKosul"].ToString();                    
				UcretTarifesi.EkKosulUcreti          = dbread["EkKosulUcreti"].ToString();                    
		
				dbread.Close();

				double begVal; //Baslangic
				double price;//Fiyat
				double addVal;//BirimBasiEklenecekFiyat
				double addVal2 = 0;//EkKosulUcreti
				// Fiyat and BirimBasiEklenecekFiyat are NOT NULL columns and always convert.
				// MiktarBaslangic converts only when the row has a value, since a NULL reads back
				// as empty text.
				begVal = Convert.ToDouble(UcretTarifesi.MiktarBaslangic);
				price  = Convert.ToDouble(UcretTarifesi.Fiyat);
				addVal = Convert.ToDouble(UcretTarifesi.BirimBasiEklenecekFiyat);
				if(miktar.Length>0)
					birimFiyat = Convert.ToDouble(miktar);
				// Example: start 10, Fiyat 50, BirimBasiEklenecekFiyat 2 and miktar 13,5 in a
				// comma-decimal culture give 50 + (13.5 - 10) × 2 = 57.
				ucret = price;
				// The per-unit amount is added only when it is positive and a quantity is given.
				// With the column default of 0, the band price is flat.
				if(addVal > 0 && miktar.Length > 0)
					ucret = ucret + ((birimFiyat - begVal) * addVal);

				// A NULL EkKosul reads as empty text, so an empty ekKosul matches such a row.
				// Continuing the example, a match with EkKosulUcreti 5 raises 57 to 62, and an
				// empty EkKosulUcreti adds nothing.
				if(ekKosul == UcretTarifesi.EkKosul)//Condition,Kosul
				{
					if(UcretTarifesi.EkKosulUcreti.Length>0)
						addVal2 = Convert.ToDouble(UcretTarifesi.EkKosulUcreti);
					ucret = ucret + addVal2;
				}

				return ucret ;
			} 
			else
			{
				dbread.Close();					
				return ucret ;
			}
		}
		
		/// <summary>
		/// Resets every field except Idd, ERROR_HOLDER and the flags; a caller that needs a
		/// different Idd must set it itself.
		/// </summary>
		public static void ClearInfo()
		{
			UcretTarifesi.BirimId                = "";
			UcretTarifesi.MiktarBaslangic        = "";
			UcretTarifesi.MiktarBitis            = "";
			UcretTarifesi.Kosul1                 = "";
			UcretTarifesi.Kosul2                 = "";
			UcretTarifesi.Kosul3                 = "";
			UcretTarifesi.Kosul4                 = "";
			UcretTarifesi.Kosul5                 = "";
			UcretTarifesi.Kosul6                 = "";
			UcretTarifesi.Fiyat                  = "";
			UcretTarifesi.BirimBasiEklenecekFiyat= "";
			UcretTarifesi.BaslangicTarihi        = "";
			UcretTarifesi.BitisTarihi            = "";
			UcretTarifesi.Ek1                    = "";
			UcretTarifesi.Ek2                    = "";
			UcretTarifesi.Ek3                    = "";
			UcretTarifesi.Ek4                    = "";
			UcretTarifesi.EkKosul                = "";
			UcretTarifesi.EkKosulUcreti          = "";
		}

		/// <summary>
		/// Only builds the script; nothing in this method runs it. BirimId and the Kosul columns
		/// are INT while the buffer holds text. EkKosulUcreti is VARCHAR, so UcretiHesapla converts
		/// its text itself.
		/// </summary>
		public static string CreateTable()
		{
			string strSql = "";

			strSql += "CREATE TABLE qnsy_UcretTarifesi (";			             
			// The server fills Iddx, and Iddx is the primary key; SaveInfo sets Idd, and Idd has
			// no uniqueness constraint of its own.
			strSql += " Iddx INT IDENTITY NOT NULL,";
			strSql += "Idd  integer NOT NULL,";
			strSql += "BirimId INT,"                ;
			strSql += "MiktarBaslangic FLOAT,"         ;
			strSql += "MiktarBitis FLOAT,"             ;
			strSql += "Kosul1 INT,"                  ;
			strSql += "Kosul2 INT,"                  ;
			strSql += "Kosul3 INT,"                  ;
			strSql += "Kosul4 INT,"                  ;
			strSql += "Kosul5 INT,"                  ;
			strSql += "Kosul6 INT,"                  ;
			strSql += "Fiyat FLOAT NOT NULL DEFAULT 0,"                   ;
			strSql += "BirimBasiEklenecekFiyat FLOAT NOT NULL DEFAULT 0," ;
			strSql += "BaslangicTarihi VARCHAR(30),"         ;
			strSql += "BitisTarihi VARCHAR(30),"             ;
			strSql += "Ek1 VARCHAR(255),"                    ;
			strSql += "Ek2 VARCHAR(255),"                    ;
			strSql += "Ek3 VARCHAR(255),"                    ;
			strSql += "Ek4 VARCHAR(255),"                    ;
			strSql += "EkKosul VARCHAR(255),"                ;
			strSql += "EkKosulUcreti VARCHAR(255),"          ;                                  	
			strSql += " CONSTRAINT NDX_UCRETTARİFESI_IDD PRIMARY KEY (Iddx)";
			strSql += ");";

			return strSql;
		}

	}
}
