/*
 * Moves rows of one SQL Server table to and from the static fields of LogoHelpTable2, which act as
 * one shared record buffer for every method here. GetInfo and GetRefInfo copy one row into that
 * buffer, SaveInfo and UpdateInfo write the buffer back, and ClearInfo empties it. GetNextFisNo
 * and UpdateLastFisNo let GetRefInfo pick the numbering row for a document kind, firm and date.
 * The first then counts up from that row's LASTASGND column, and the second stores a new value
 * there. Because the buffer is static, any call that fills it replaces what an earlier call left.
 * Write failures set ERROR_HOLDER and go to the error log.
 */
using System;
using System.Data.SqlClient;

using Agency;
using Logo;

using QnSyDBase;

namespace  Logo  {
	
	
	/// <summary>
	/// Holds no state of its own. Every method is static and works on LogoHelpTable2's static
	/// fields, on the table name in LogoHelpTable2.TableName and on the connection conDbFirm. Two
	/// callers working at the same time therefore share one record buffer, and neither can assume
	/// the fields still hold what it last loaded.
	/// </summary>
	internal class  glblLogoHelpTable2   {
		
		
		/// <summary>
		/// Loads the row whose LOGICALREF equals Idd into the buffer and returns "OK". When nothing
		/// matches it returns "YOK" and leaves every column field empty. The key is compared with
		/// LOGICALREF, not with the Idd column that CreateTable declares. This method does not set
		/// LogoHelpTable2.Idd, so a caller that loads a row and then calls UpdateInfo must set Idd
		/// itself.
		/// </summary>
		public static string  GetInfo ( string  Idd )  {
			string  SqlString = "" ;
			
			// SELECT * lets the reader below look columns up by name. Each name read there must
			// exist in the table, or the SqlDataReader indexer throws IndexOutOfRangeException
			// partway through the copy.
			SqlString = "SELECT * FROM " + LogoHelpTable2.TableName;
			
			// The key goes in as the @Idd parameter, so quote characters in Idd need no escaping
			// here. DeleteInfo and UpdateLastFisNo instead build quoted literals by hand.
			SqlString = SqlString + " WHERE LOGICALREF=@Idd";
			
			// Clearing runs before the command executes, so the "YOK" path ends with an empty
			// buffer instead of the previous record's values. Even if ExecuteReader throws, the
			// buffer is already empty. GetRefInfo has no such step and keeps earlier values when
			// nothing matches.
			ClearInfo ();
			
			SqlDataReader rdr =  null; 
			
			// Uses the shared firm connection conDbFirm, which must already be open, because
			// ExecuteReader throws InvalidOperationException on a closed connection. The command
			// gets no explicit transaction, so it runs under whatever the connection is doing at
			// the time.
			SqlCommand cmd =  new SqlCommand ( SqlString, TcpServerX.glblDbMsSQL.conDbFirm ); 
			
			// The (object) cast lets ?? choose DBNull.Value when Idd is null. AddWithValue infers
			// the parameter type from the value, so a string key is sent as nvarchar text and SQL
			// Server converts it for the comparison with LOGICALREF.
			cmd.Parameters.AddWithValue ( "@Idd", (object) Idd ?? DBNull.Value );
			
			// Both branches below end in CloseReader. While this reader stays open, another
			// command on conDbFirm fails unless the connection enables multiple active result
			// sets.
			rdr = cmd.ExecuteReader (); 
			
			// Read moves to the first returned row only. A second row with the same LOGICALREF, if
			// the table holds one, is never read.
			if (rdr.Read ())
			{
				// Each value goes through ToString, so a NULL column arrives as DBNull and becomes
				// "". Numeric and date values become text in the current culture's format. The
				// buffer therefore only ever holds strings, and SaveInfo and UpdateInfo send those
				// strings back unchanged.
				LogoHelpTable2.LOGICALREF = rdr["LOGICALREF"].ToString ();
				
				// DOCIDEN and APPMODULE are the pair that GetRefInfo filters on for each document
				// kind. Here they are only copied.
				LogoHelpTable2.DOCIDEN = rdr["DOCIDEN"].ToString ();
				
				LogoHelpTable2.APPMODULE = rdr["APPMODULE"].ToString ();
				
				// FIRMID decides which firm's numbering lookup in GetRefInfo can pick this row: a
				// row matches when FIRMID equals the firm passed in, or when FIRMID is zero or
				// below.
				LogoHelpTable2.FIRMID = rdr["FIRMID"].ToString ();
				
				// DIVISID, WHID and FACTID are the three columns that GetRefInfo requires to be
				// zero or below. A row with a positive value in any of them is never chosen there.
				LogoHelpTable2.DIVISID = rdr["DIVISID"].ToString ();
				
				LogoHelpTable2.WHID = rdr["WHID"].ToString ();
				
				LogoHelpTable2.FACTID = rdr["FACTID"].ToString ();
				
				LogoHelpTable2.GROUPID = rdr["GROUPID"].ToString ();
				
				// ROLEID is carried through reads and writes. GetRefInfo does not filter on it,
				// unlike USERID and GROUPID.
				LogoHelpTable2.ROLEID = rdr["ROLEID"].ToString ();
				
				LogoHelpTable2.USERID = rdr["USERID"].ToString ();
				
				// FIRSTNUM is what GetNextFisNo returns when LASTASGND is empty, meaning no number
				// has been handed out yet.
				LogoHelpTable2.FIRSTNUM = rdr["FIRSTNUM"].ToString ();
				
				LogoHelpTable2.LASTNUM = rdr["LASTNUM"].ToString ();
				
				// EFFSDATE and EFFEDATE bound the dates for which GetRefInfo accepts this row.
				// Once read here, they are plain text in the buffer.
				LogoHelpTable2.EFFSDATE = rdr["EFFSDATE"].ToString ();
				
				LogoHelpTable2.EFFEDATE = rdr["EFFEDATE"].ToString ();
				
				// NUMFORM and the segment columns pass through unchanged. No method here uses them
				// to build a number; GetNextFisNo works only from LASTASGND's trailing digits.
				LogoHelpTable2.NUMFORM = rdr["NUMFORM"].ToString ();
				
				// LASTASGND holds the last number handed out. A NULL in the table arrives here as
				// "", the same value ClearInfo sets.
				LogoHelpTable2.LASTASGND = rdr["LASTASGND"].ToString ();
				
				LogoHelpTable2.OWNCODE = rdr["OWNCODE"].ToString ();
				
				// Sixteen numbered segment groups follow, each with the same ten columns in the
				// same order. The same name list appears in GetInfo, GetRefInfo, SaveInfo,
				// UpdateInfo, ClearInfo and CreateTable. A column added, removed or renamed has to
				// change in all six places.
				LogoHelpTable2.SEGMENTS1_SEGSTART = rdr["SEGMENTS1_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_SEGEND = rdr["SEGMENTS1_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_SEGLEN = rdr["SEGMENTS1_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_SEGATTRB = rdr["SEGMENTS1_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_FILLCH = rdr["SEGMENTS1_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_SEGFORM = rdr["SEGMENTS1_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_INCREM = rdr["SEGMENTS1_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_TXTLANG = rdr["SEGMENTS1_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_RESVD1 = rdr["SEGMENTS1_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_RESVD2 = rdr["SEGMENTS1_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGSTART = rdr["SEGMENTS2_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGEND = rdr["SEGMENTS2_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGLEN = rdr["SEGMENTS2_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGATTRB = rdr["SEGMENTS2_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_FILLCH = rdr["SEGMENTS2_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGFORM = rdr["SEGMENTS2_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_INCREM = rdr["SEGMENTS2_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_TXTLANG = rdr["SEGMENTS2_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_RESVD1 = rdr["SEGMENTS2_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_RESVD2 = rdr["SEGMENTS2_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGSTART = rdr["SEGMENTS3_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGEND = rdr["SEGMENTS3_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGLEN = rdr["SEGMENTS3_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGATTRB = rdr["SEGMENTS3_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_FILLCH = rdr["SEGMENTS3_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGFORM = rdr["SEGMENTS3_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_INCREM = rdr["SEGMENTS3_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_TXTLANG = rdr["SEGMENTS3_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_RESVD1 = rdr["SEGMENTS3_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_RESVD2 = rdr["SEGMENTS3_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGSTART = rdr["SEGMENTS4_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGEND = rdr["SEGMENTS4_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGLEN = rdr["SEGMENTS4_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGATTRB = rdr["SEGMENTS4_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_FILLCH = rdr["SEGMENTS4_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGFORM = rdr["SEGMENTS4_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_INCREM = rdr["SEGMENTS4_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_TXTLANG = rdr["SEGMENTS4_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_RESVD1 = rdr["SEGMENTS4_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_RESVD2 = rdr["SEGMENTS4_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGSTART = rdr["SEGMENTS5_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGEND = rdr["SEGMENTS5_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGLEN = rdr["SEGMENTS5_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGATTRB = rdr["SEGMENTS5_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_FILLCH = rdr["SEGMENTS5_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGFORM = rdr["SEGMENTS5_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_INCREM = rdr["SEGMENTS5_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_TXTLANG = rdr["SEGMENTS5_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_RESVD1 = rdr["SEGMENTS5_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_RESVD2 = rdr["SEGMENTS5_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGSTART = rdr["SEGMENTS6_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGEND = rdr["SEGMENTS6_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGLEN = rdr["SEGMENTS6_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGATTRB = rdr["SEGMENTS6_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_FILLCH = rdr["SEGMENTS6_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGFORM = rdr["SEGMENTS6_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_INCREM = rdr["SEGMENTS6_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_TXTLANG = rdr["SEGMENTS6_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_RESVD1 = rdr["SEGMENTS6_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_RESVD2 = rdr["SEGMENTS6_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGSTART = rdr["SEGMENTS7_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGEND = rdr["SEGMENTS7_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGLEN = rdr["SEGMENTS7_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGATTRB = rdr["SEGMENTS7_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_FILLCH = rdr["SEGMENTS7_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGFORM = rdr["SEGMENTS7_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_INCREM = rdr["SEGMENTS7_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_TXTLANG = rdr["SEGMENTS7_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_RESVD1 = rdr["SEGMENTS7_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_RESVD2 = rdr["SEGMENTS7_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGSTART = rdr["SEGMENTS8_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGEND = rdr["SEGMENTS8_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGLEN = rdr["SEGMENTS8_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGATTRB = rdr["SEGMENTS8_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_FILLCH = rdr["SEGMENTS8_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGFORM = rdr["SEGMENTS8_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_INCREM = rdr["SEGMENTS8_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_TXTLANG = rdr["SEGMENTS8_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_RESVD1 = rdr["SEGMENTS8_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_RESVD2 = rdr["SEGMENTS8_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGSTART = rdr["SEGMENTS9_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGEND = rdr["SEGMENTS9_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGLEN = rdr["SEGMENTS9_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGATTRB = rdr["SEGMENTS9_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_FILLCH = rdr["SEGMENTS9_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGFORM = rdr["SEGMENTS9_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_INCREM = rdr["SEGMENTS9_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_TXTLANG = rdr["SEGMENTS9_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_RESVD1 = rdr["SEGMENTS9_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_RESVD2 = rdr["SEGMENTS9_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGSTART = rdr["SEGMENTS10_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGEND = rdr["SEGMENTS10_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGLEN = rdr["SEGMENTS10_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGATTRB = rdr["SEGMENTS10_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_FILLCH = rdr["SEGMENTS10_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGFORM = rdr["SEGMENTS10_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_INCREM = rdr["SEGMENTS10_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_TXTLANG = rdr["SEGMENTS10_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_RESVD1 = rdr["SEGMENTS10_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_RESVD2 = rdr["SEGMENTS10_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGSTART = rdr["SEGMENTS11_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGEND = rdr["SEGMENTS11_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGLEN = rdr["SEGMENTS11_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGATTRB = rdr["SEGMENTS11_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_FILLCH = rdr["SEGMENTS11_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGFORM = rdr["SEGMENTS11_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_INCREM = rdr["SEGMENTS11_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_TXTLANG = rdr["SEGMENTS11_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_RESVD1 = rdr["SEGMENTS11_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_RESVD2 = rdr["SEGMENTS11_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGSTART = rdr["SEGMENTS12_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGEND = rdr["SEGMENTS12_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGLEN = rdr["SEGMENTS12_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGATTRB = rdr["SEGMENTS12_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_FILLCH = rdr["SEGMENTS12_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGFORM = rdr["SEGMENTS12_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_INCREM = rdr["SEGMENTS12_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_TXTLANG = rdr["SEGMENTS12_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_RESVD1 = rdr["SEGMENTS12_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_RESVD2 = rdr["SEGMENTS12_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGSTART = rdr["SEGMENTS13_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGEND = rdr["SEGMENTS13_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGLEN = rdr["SEGMENTS13_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGATTRB = rdr["SEGMENTS13_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_FILLCH = rdr["SEGMENTS13_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGFORM = rdr["SEGMENTS13_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_INCREM = rdr["SEGMENTS13_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_TXTLANG = rdr["SEGMENTS13_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_RESVD1 = rdr["SEGMENTS13_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_RESVD2 = rdr["SEGMENTS13_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGSTART = rdr["SEGMENTS14_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGEND = rdr["SEGMENTS14_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGLEN = rdr["SEGMENTS14_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGATTRB = rdr["SEGMENTS14_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_FILLCH = rdr["SEGMENTS14_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGFORM = rdr["SEGMENTS14_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_INCREM = rdr["SEGMENTS14_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_TXTLANG = rdr["SEGMENTS14_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_RESVD1 = rdr["SEGMENTS14_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_RESVD2 = rdr["SEGMENTS14_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGSTART = rdr["SEGMENTS15_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGEND = rdr["SEGMENTS15_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGLEN = rdr["SEGMENTS15_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGATTRB = rdr["SEGMENTS15_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_FILLCH = rdr["SEGMENTS15_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGFORM = rdr["SEGMENTS15_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_INCREM = rdr["SEGMENTS15_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_TXTLANG = rdr["SEGMENTS15_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_RESVD1 = rdr["SEGMENTS15_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_RESVD2 = rdr["SEGMENTS15_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGSTART = rdr["SEGMENTS16_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGEND = rdr["SEGMENTS16_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGLEN = rdr["SEGMENTS16_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGATTRB = rdr["SEGMENTS16_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_FILLCH = rdr["SEGMENTS16_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGFORM = rdr["SEGMENTS16_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_INCREM = rdr["SEGMENTS16_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_TXTLANG = rdr["SEGMENTS16_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_RESVD1 = rdr["SEGMENTS16_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_RESVD2 = rdr["SEGMENTS16_RESVD2"].ToString ();
				
				// The five trailing columns come after segment 16 in every list in this file.
				// Keeping that order matters most in SaveInfo, where values are matched to columns
				// by position alone.
				LogoHelpTable2.WORKID = rdr["WORKID"].ToString ();
				
				LogoHelpTable2.PLACEREF = rdr["PLACEREF"].ToString ();
				
				LogoHelpTable2.SPECODE = rdr["SPECODE"].ToString ();
				
				LogoHelpTable2.PLACECODE = rdr["PLACECODE"].ToString ();
				
				LogoHelpTable2.WORKAREA = rdr["WORKAREA"].ToString ();
				
				// The reader is closed before returning, so the next command on conDbFirm can run.
				TcpServerX.glblDbMsSQL.CloseReader ( rdr );
				
				// Callers test for this exact text. A miss returns "YOK", never null or an empty
				// string.
				return "OK";
			}
			else
			{
				// The buffer stays as ClearInfo left it, with every column field set to "".
				TcpServerX.glblDbMsSQL.CloseReader ( rdr );
				
				return "YOK";
			}
			
		}
		
		
		/// <summary>
		/// Finds the numbering row for a document kind (islemTuru), a firm and a date, copies it
		/// into the buffer and returns true. It returns false when nothing matches. islemTuru must
		/// not be null, because Equals is called on it. The comparisons are ordinal and
		/// case-sensitive, so any spelling other than the four exact names falls to the last
		/// branch.
		/// </summary>
		public static bool  GetRefInfo ( string  islemTuru, string  firmId, string  date )  {
			string  SqlString = "" ;
			
			// The same table as GetInfo. Only the WHERE clause built below differs.
			SqlString = "SELECT * FROM " + LogoHelpTable2.TableName;
			
			// WHERE 1=1 is always true, so every filter appended later can start with AND no
			// matter which branch runs.
			SqlString += " WHERE 1=1";
			
			// The five branches differ only in DOCIDEN and APPMODULE. SatisIrsaliyesi, GenelFis
			// and any other kind use 8 and 6, SatisFaturasi uses 8 and 7, and DepoSevk uses 25 and
			// 1. Every other filter text is identical across the branches.
			if (islemTuru.Equals ( "SatisIrsaliyesi" ))
			{
				SqlString += " AND (DOCIDEN = 8) AND (APPMODULE = 6)";
				
				// Accepts a row for this firm, or any row whose FIRMID is zero or below. A
				// firm-specific row and a generic row can therefore both match the same call.
				SqlString = SqlString + " AND ((FIRMID = @firmId) OR (FIRMID <= 0))";
				
				// The "((" opened here closes only at the end of the next line's text, so these
				// two appends must stay together or the statement will not parse. Style 101 makes
				// CONVERT read @date as month, day, then four-digit year, separated by slashes. A
				// date given day-first either fails to convert or is read as a different day.
				SqlString = SqlString + " AND ((EFFSDATE <= CONVERT(dateTime, @date, 101))";
				
				// Both ends are inclusive. A row whose EFFSDATE or EFFEDATE equals the converted
				// @date still matches.
				SqlString = SqlString + " AND (EFFEDATE >= CONVERT(dateTime, @date, 101)))";
				
				// DIVISID = 0 OR DIVISID < 0 is the same as DIVISID <= 0. The next two lines
				// repeat the pattern for WHID and FACTID.
				SqlString += " AND ((DIVISID = 0) OR (DIVISID < 0))";
				
				SqlString += " AND ((WHID = 0) OR (WHID < 0))";
				
				SqlString += " AND ((FACTID = 0) OR (FACTID < 0))";
				
				// Only USERID 0 or 1 passes, and on the next line only GROUPID 0 or 1, since the
				// IN list holds the single value 1. The same values are fixed in every branch,
				// whoever is calling.
				SqlString += " AND ((USERID = 1) OR (USERID = 0))";
				
				SqlString += " AND ((GROUPID IN (1)) OR (GROUPID = 0))";
				
			}
			else if (islemTuru.Equals ( "SatisFaturasi" ))
			{
				// Differs from the SatisIrsaliyesi branch only in APPMODULE, which is 7 here
				// instead of 6.
				SqlString += " AND (DOCIDEN = 8) AND (APPMODULE = 7)";
				
				SqlString = SqlString + " AND ((FIRMID = @firmId) OR (FIRMID <= 0))";
				
				SqlString = SqlString + " AND ((EFFSDATE <= CONVERT(dateTime, @date, 101))";
				
				SqlString = SqlString + " AND (EFFEDATE >= CONVERT(dateTime, @date, 101)))";
				
				SqlString += " AND ((DIVISID = 0) OR (DIVISID < 0))";
				
				SqlString += " AND ((WHID = 0) OR (WHID < 0))";
				
				SqlString += " AND ((FACTID = 0) OR (FACTID < 0))";
				
				SqlString += " AND ((USERID = 1) OR (USERID = 0))";
				
				SqlString += " AND ((GROUPID IN (1)) OR (GROUPID = 0))";
				
			}
			else if (islemTuru.Equals ( "GenelFis" ))
			{
				// Produces exactly the SatisIrsaliyesi filters, DOCIDEN 8 with APPMODULE 6, so the
				// two kinds share one numbering row.
				SqlString += " AND (DOCIDEN = 8) AND (APPMODULE = 6)";
				
				SqlString = SqlString + " AND ((FIRMID = @firmId) OR (FIRMID <= 0))";
				
				SqlString = SqlString + " AND ((EFFSDATE <= CONVERT(dateTime, @date, 101))";
				
				SqlString = SqlString + " AND (EFFEDATE >= CONVERT(dateTime, @date, 101)))";
				
				SqlString += " AND ((DIVISID = 0) OR (DIVISID < 0))";
				
				SqlString += " AND ((WHID = 0) OR (WHID < 0))";
				
				SqlString += " AND ((FACTID = 0) OR (FACTID < 0))";
				
				SqlString += " AND ((USERID = 1) OR (USERID = 0))";
				
				SqlString += " AND ((GROUPID IN (1)) OR (GROUPID = 0))";
				
			}
			else if (islemTuru.Equals ( "DepoSevk" ))
			{
				// The only branch with a DOCIDEN other than 8, paired with APPMODULE 1. All
				// remaining filters match the other branches.
				SqlString += " AND (DOCIDEN = 25) AND (APPMODULE = 1)";
				
				SqlString = SqlString + " AND ((FIRMID = @firmId) OR (FIRMID <= 0))";
				
				SqlString = SqlString + " AND ((EFFSDATE <= CONVERT(dateTime, @date, 101))";
				
				SqlString = SqlString + " AND (EFFEDATE >= CONVERT(dateTime, @date, 101)))";
				
				SqlString += " AND ((DIVISID = 0) OR (DIVISID < 0))";
				
				SqlString += " AND ((WHID = 0) OR (WHID < 0))";
				
				SqlString += " AND ((FACTID = 0) OR (FACTID < 0))";
				
				SqlString += " AND ((USERID = 1) OR (USERID = 0))";
				
				SqlString += " AND ((GROUPID IN (1)) OR (GROUPID = 0))";
				
			}
			else
			{
				// Any other kind, including an empty string or a misspelled name, gets the same
				// filters as SatisIrsaliyesi. Such a call finds that kind's row instead of
				// returning false.
				SqlString += " AND (DOCIDEN = 8) AND (APPMODULE = 6)";
				
				SqlString = SqlString + " AND ((FIRMID = @firmId) OR (FIRMID <= 0))";
				
				SqlString = SqlString + " AND ((EFFSDATE <= CONVERT(dateTime, @date, 101))";
				
				SqlString = SqlString + " AND (EFFEDATE >= CONVERT(dateTime, @date, 101)))";
				
				SqlString += " AND ((DIVISID = 0) OR (DIVISID < 0))";
				
				SqlString += " AND ((WHID = 0) OR (WHID < 0))";
				
				SqlString += " AND ((FACTID = 0) OR (FACTID < 0))";
				
				SqlString += " AND ((USERID = 1) OR (USERID = 0))";
				
				SqlString += " AND ((GROUPID IN (1)) OR (GROUPID = 0))";
				
			}
			
			SqlDataReader rdr =  null; 
			
			// Runs on the same shared connection as GetInfo, which must be open and must not have
			// another reader still open.
			SqlCommand cmd =  new SqlCommand ( SqlString, TcpServerX.glblDbMsSQL.conDbFirm ); 
			
			// firmId is sent as an nvarchar parameter and converted by SQL Server for the
			// comparison with FIRMID. A null firmId makes FIRMID = @firmId unknown, so only rows
			// with FIRMID of zero or below can still match.
			cmd.Parameters.AddWithValue ( "@firmId", (object) firmId ?? DBNull.Value );
			
			// CONVERT turns this text into a datetime inside the query. A null date converts to
			// NULL, both date tests become unknown, and no row matches, so the method returns
			// false.
			cmd.Parameters.AddWithValue ( "@date", (object) date ?? DBNull.Value );
			
			rdr = cmd.ExecuteReader (); 
			
			// Only the first returned row is copied. The query has no ORDER BY, so when a
			// firm-specific row and a FIRMID <= 0 row both match, the server decides which comes
			// first.
			if (rdr.Read ())
			{
				// Performs the same column-by-column copy as GetInfo: values arrive as text and
				// NULL columns become "". GetNextFisNo then reads LASTASGND and FIRSTNUM from the
				// buffer, and UpdateLastFisNo reads LOGICALREF.
				LogoHelpTable2.LOGICALREF = rdr["LOGICALREF"].ToString ();
				
				LogoHelpTable2.DOCIDEN = rdr["DOCIDEN"].ToString ();
				
				LogoHelpTable2.APPMODULE = rdr["APPMODULE"].ToString ();
				
				LogoHelpTable2.FIRMID = rdr["FIRMID"].ToString ();
				
				LogoHelpTable2.DIVISID = rdr["DIVISID"].ToString ();
				
				LogoHelpTable2.WHID = rdr["WHID"].ToString ();
				
				LogoHelpTable2.FACTID = rdr["FACTID"].ToString ();
				
				LogoHelpTable2.GROUPID = rdr["GROUPID"].ToString ();
				
				LogoHelpTable2.ROLEID = rdr["ROLEID"].ToString ();
				
				LogoHelpTable2.USERID = rdr["USERID"].ToString ();
				
				LogoHelpTable2.FIRSTNUM = rdr["FIRSTNUM"].ToString ();
				
				LogoHelpTable2.LASTNUM = rdr["LASTNUM"].ToString ();
				
				LogoHelpTable2.EFFSDATE = rdr["EFFSDATE"].ToString ();
				
				LogoHelpTable2.EFFEDATE = rdr["EFFEDATE"].ToString ();
				
				LogoHelpTable2.NUMFORM = rdr["NUMFORM"].ToString ();
				
				// LASTASGND as read here is the value GetNextFisNo counts up from.
				LogoHelpTable2.LASTASGND = rdr["LASTASGND"].ToString ();
				
				LogoHelpTable2.OWNCODE = rdr["OWNCODE"].ToString ();
				
				// The segment columns are copied for completeness. Within this file only SaveInfo
				// and UpdateInfo read them back out of the buffer.
				LogoHelpTable2.SEGMENTS1_SEGSTART = rdr["SEGMENTS1_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_SEGEND = rdr["SEGMENTS1_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_SEGLEN = rdr["SEGMENTS1_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_SEGATTRB = rdr["SEGMENTS1_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_FILLCH = rdr["SEGMENTS1_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_SEGFORM = rdr["SEGMENTS1_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_INCREM = rdr["SEGMENTS1_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_TXTLANG = rdr["SEGMENTS1_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_RESVD1 = rdr["SEGMENTS1_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS1_RESVD2 = rdr["SEGMENTS1_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGSTART = rdr["SEGMENTS2_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGEND = rdr["SEGMENTS2_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGLEN = rdr["SEGMENTS2_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGATTRB = rdr["SEGMENTS2_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_FILLCH = rdr["SEGMENTS2_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_SEGFORM = rdr["SEGMENTS2_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_INCREM = rdr["SEGMENTS2_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_TXTLANG = rdr["SEGMENTS2_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_RESVD1 = rdr["SEGMENTS2_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS2_RESVD2 = rdr["SEGMENTS2_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGSTART = rdr["SEGMENTS3_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGEND = rdr["SEGMENTS3_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGLEN = rdr["SEGMENTS3_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGATTRB = rdr["SEGMENTS3_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_FILLCH = rdr["SEGMENTS3_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_SEGFORM = rdr["SEGMENTS3_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_INCREM = rdr["SEGMENTS3_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_TXTLANG = rdr["SEGMENTS3_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_RESVD1 = rdr["SEGMENTS3_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS3_RESVD2 = rdr["SEGMENTS3_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGSTART = rdr["SEGMENTS4_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGEND = rdr["SEGMENTS4_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGLEN = rdr["SEGMENTS4_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGATTRB = rdr["SEGMENTS4_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_FILLCH = rdr["SEGMENTS4_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_SEGFORM = rdr["SEGMENTS4_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_INCREM = rdr["SEGMENTS4_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_TXTLANG = rdr["SEGMENTS4_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_RESVD1 = rdr["SEGMENTS4_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS4_RESVD2 = rdr["SEGMENTS4_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGSTART = rdr["SEGMENTS5_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGEND = rdr["SEGMENTS5_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGLEN = rdr["SEGMENTS5_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGATTRB = rdr["SEGMENTS5_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_FILLCH = rdr["SEGMENTS5_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_SEGFORM = rdr["SEGMENTS5_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_INCREM = rdr["SEGMENTS5_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_TXTLANG = rdr["SEGMENTS5_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_RESVD1 = rdr["SEGMENTS5_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS5_RESVD2 = rdr["SEGMENTS5_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGSTART = rdr["SEGMENTS6_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGEND = rdr["SEGMENTS6_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGLEN = rdr["SEGMENTS6_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGATTRB = rdr["SEGMENTS6_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_FILLCH = rdr["SEGMENTS6_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_SEGFORM = rdr["SEGMENTS6_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_INCREM = rdr["SEGMENTS6_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_TXTLANG = rdr["SEGMENTS6_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_RESVD1 = rdr["SEGMENTS6_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS6_RESVD2 = rdr["SEGMENTS6_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGSTART = rdr["SEGMENTS7_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGEND = rdr["SEGMENTS7_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGLEN = rdr["SEGMENTS7_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGATTRB = rdr["SEGMENTS7_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_FILLCH = rdr["SEGMENTS7_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_SEGFORM = rdr["SEGMENTS7_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_INCREM = rdr["SEGMENTS7_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_TXTLANG = rdr["SEGMENTS7_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_RESVD1 = rdr["SEGMENTS7_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS7_RESVD2 = rdr["SEGMENTS7_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGSTART = rdr["SEGMENTS8_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGEND = rdr["SEGMENTS8_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGLEN = rdr["SEGMENTS8_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGATTRB = rdr["SEGMENTS8_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_FILLCH = rdr["SEGMENTS8_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_SEGFORM = rdr["SEGMENTS8_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_INCREM = rdr["SEGMENTS8_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_TXTLANG = rdr["SEGMENTS8_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_RESVD1 = rdr["SEGMENTS8_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS8_RESVD2 = rdr["SEGMENTS8_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGSTART = rdr["SEGMENTS9_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGEND = rdr["SEGMENTS9_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGLEN = rdr["SEGMENTS9_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGATTRB = rdr["SEGMENTS9_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_FILLCH = rdr["SEGMENTS9_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_SEGFORM = rdr["SEGMENTS9_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_INCREM = rdr["SEGMENTS9_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_TXTLANG = rdr["SEGMENTS9_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_RESVD1 = rdr["SEGMENTS9_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS9_RESVD2 = rdr["SEGMENTS9_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGSTART = rdr["SEGMENTS10_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGEND = rdr["SEGMENTS10_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGLEN = rdr["SEGMENTS10_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGATTRB = rdr["SEGMENTS10_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_FILLCH = rdr["SEGMENTS10_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_SEGFORM = rdr["SEGMENTS10_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_INCREM = rdr["SEGMENTS10_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_TXTLANG = rdr["SEGMENTS10_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_RESVD1 = rdr["SEGMENTS10_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS10_RESVD2 = rdr["SEGMENTS10_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGSTART = rdr["SEGMENTS11_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGEND = rdr["SEGMENTS11_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGLEN = rdr["SEGMENTS11_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGATTRB = rdr["SEGMENTS11_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_FILLCH = rdr["SEGMENTS11_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_SEGFORM = rdr["SEGMENTS11_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_INCREM = rdr["SEGMENTS11_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_TXTLANG = rdr["SEGMENTS11_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_RESVD1 = rdr["SEGMENTS11_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS11_RESVD2 = rdr["SEGMENTS11_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGSTART = rdr["SEGMENTS12_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGEND = rdr["SEGMENTS12_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGLEN = rdr["SEGMENTS12_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGATTRB = rdr["SEGMENTS12_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_FILLCH = rdr["SEGMENTS12_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_SEGFORM = rdr["SEGMENTS12_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_INCREM = rdr["SEGMENTS12_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_TXTLANG = rdr["SEGMENTS12_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_RESVD1 = rdr["SEGMENTS12_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS12_RESVD2 = rdr["SEGMENTS12_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGSTART = rdr["SEGMENTS13_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGEND = rdr["SEGMENTS13_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGLEN = rdr["SEGMENTS13_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGATTRB = rdr["SEGMENTS13_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_FILLCH = rdr["SEGMENTS13_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_SEGFORM = rdr["SEGMENTS13_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_INCREM = rdr["SEGMENTS13_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_TXTLANG = rdr["SEGMENTS13_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_RESVD1 = rdr["SEGMENTS13_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS13_RESVD2 = rdr["SEGMENTS13_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGSTART = rdr["SEGMENTS14_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGEND = rdr["SEGMENTS14_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGLEN = rdr["SEGMENTS14_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGATTRB = rdr["SEGMENTS14_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_FILLCH = rdr["SEGMENTS14_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_SEGFORM = rdr["SEGMENTS14_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_INCREM = rdr["SEGMENTS14_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_TXTLANG = rdr["SEGMENTS14_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_RESVD1 = rdr["SEGMENTS14_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS14_RESVD2 = rdr["SEGMENTS14_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGSTART = rdr["SEGMENTS15_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGEND = rdr["SEGMENTS15_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGLEN = rdr["SEGMENTS15_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGATTRB = rdr["SEGMENTS15_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_FILLCH = rdr["SEGMENTS15_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_SEGFORM = rdr["SEGMENTS15_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_INCREM = rdr["SEGMENTS15_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_TXTLANG = rdr["SEGMENTS15_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_RESVD1 = rdr["SEGMENTS15_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS15_RESVD2 = rdr["SEGMENTS15_RESVD2"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGSTART = rdr["SEGMENTS16_SEGSTART"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGEND = rdr["SEGMENTS16_SEGEND"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGLEN = rdr["SEGMENTS16_SEGLEN"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGATTRB = rdr["SEGMENTS16_SEGATTRB"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_FILLCH = rdr["SEGMENTS16_FILLCH"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_SEGFORM = rdr["SEGMENTS16_SEGFORM"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_INCREM = rdr["SEGMENTS16_INCREM"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_TXTLANG = rdr["SEGMENTS16_TXTLANG"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_RESVD1 = rdr["SEGMENTS16_RESVD1"].ToString ();
				
				LogoHelpTable2.SEGMENTS16_RESVD2 = rdr["SEGMENTS16_RESVD2"].ToString ();
				
				LogoHelpTable2.WORKID = rdr["WORKID"].ToString ();
				
				LogoHelpTable2.PLACEREF = rdr["PLACEREF"].ToString ();
				
				LogoHelpTable2.SPECODE = rdr["SPECODE"].ToString ();
				
				LogoHelpTable2.PLACECODE = rdr["PLACECODE"].ToString ();
				
				LogoHelpTable2.WORKAREA = rdr["WORKAREA"].ToString ();
				
				// The reader is closed before true is returned, so UpdateLastFisNo can run its
				// UPDATE on the same connection immediately afterwards.
				TcpServerX.glblDbMsSQL.CloseReader ( rdr );
				
				return true;
			}
			else
			{
				// Without a match, the buffer still holds whatever an earlier fill left, because
				// nothing here clears it. Callers must check the result before reading any field.
				TcpServerX.glblDbMsSQL.CloseReader ( rdr );
				
				return false;
			}
			
		}
		
		
		/// <summary>
		/// Inserts the buffer as a new row under a freshly fetched key and returns true when
		/// ExecuteSql reports "OK". The key overwrites LogoHelpTable2.Idd and fills the LOGICALREF
		/// column, so any LOGICALREF set on the buffer is not written. Values go through
		/// AddParameter on one command rather than being pasted into the SQL text directly.
		/// </summary>
		public static bool  SaveInfo (  )  {
			// A single command collects every value and is handed to ExecuteSql with the SQL text.
			// The text returned by each AddParameter call and the value it adds are produced in
			// the same step, so they line up only as long as each value is added exactly once, in
			// column order.
			SqlCommand  command = new SqlCommand ( );
			string  exeSql = "INSERT INTO " + LogoHelpTable2.TableName;
			
			// Lists 182 columns: 17 header columns, 16 segments of 10, then 5 trailing ones. The
			// VALUES list built below must supply exactly one value for each, in this order,
			// because INSERT matches values to columns by position.
			exeSql += "(LOGICALREF,DOCIDEN,APPMODULE,FIRMID,DIVISID,WHID,FACTID,GROUPID,ROLEID,USERID,FIRSTNUM,LASTNUM,EFFSDATE,EFFEDATE,NUMFORM,LASTASGND,OWNCODE,SEGMENTS1_SEGSTART,SEGMENTS1_SEGEND,SEGMENTS1_SEGLEN,SEGMENTS1_SEGATTRB,SEGMENTS1_FILLCH,SEGMENTS1_SEGFORM,SEGMENTS1_INCREM,SEGMENTS1_TXTLANG,SEGMENTS1_RESVD1,SEGMENTS1_RESVD2,SEGMENTS2_SEGSTART,SEGMENTS2_SEGEND,SEGMENTS2_SEGLEN,SEGMENTS2_SEGATTRB,SEGMENTS2_FILLCH,SEGMENTS2_SEGFORM,SEGMENTS2_INCREM,SEGMENTS2_TXTLANG,SEGMENTS2_RESVD1,SEGMENTS2_RESVD2,SEGMENTS3_SEGSTART,SEGMENTS3_SEGEND,SEGMENTS3_SEGLEN,SEGMENTS3_SEGATTRB,SEGMENTS3_FILLCH,SEGMENTS3_SEGFORM,SEGMENTS3_INCREM,SEGMENTS3_TXTLANG,SEGMENTS3_RESVD1,SEGMENTS3_RESVD2,SEGMENTS4_SEGSTART,SEGMENTS4_SEGEND,SEGMENTS4_SEGLEN,SEGMENTS4_SEGATTRB,SEGMENTS4_FILLCH,SEGMENTS4_SEGFORM,SEGMENTS4_INCREM,SEGMENTS4_TXTLANG,SEGMENTS4_RESVD1,SEGMENTS4_RESVD2,SEGMENTS5_SEGSTART,SEGMENTS5_SEGEND,SEGMENTS5_SEGLEN,SEGMENTS5_SEGATTRB,SEGMENTS5_FILLCH,SEGMENTS5_SEGFORM,SEGMENTS5_INCREM,SEGMENTS5_TXTLANG,SEGMENTS5_RESVD1,SEGMENTS5_RESVD2,SEGMENTS6_SEGSTART,SEGMENTS6_SEGEND,SEGMENTS6_SEGLEN,SEGMENTS6_SEGATTRB,SEGMENTS6_FILLCH,SEGMENTS6_SEGFORM,SEGMENTS6_INCREM,SEGMENTS6_TXTLANG,SEGMENTS6_RESVD1,SEGMENTS6_RESVD2,SEGMENTS7_SEGSTART,SEGMENTS7_SEGEND,SEGMENTS7_SEGLEN,SEGMENTS7_SEGATTRB,SEGMENTS7_FILLCH,SEGMENTS7_SEGFORM,SEGMENTS7_INCREM,SEGMENTS7_TXTLANG,SEGMENTS7_RESVD1,SEGMENTS7_RESVD2,SEGMENTS8_SEGSTART,SEGMENTS8_SEGEND,SEGMENTS8_SEGLEN,SEGMENTS8_SEGATTRB,SEGMENTS8_FILLCH,SEGMENTS8_SEGFORM,SEGMENTS8_INCREM,SEGMENTS8_TXTLANG,SEGMENTS8_RESVD1,SEGMENTS8_RESVD2,SEGMENTS9_SEGSTART,SEGMENTS9_SEGEND,SEGMENTS9_SEGLEN,SEGMENTS9_SEGATTRB,SEGMENTS9_FILLCH,SEGMENTS9_SEGFORM,SEGMENTS9_INCREM,SEGMENTS9_TXTLANG,SEGMENTS9_RESVD1,SEGMENTS9_RESVD2,SEGMENTS10_SEGSTART,SEGMENTS10_SEGEND,SEGMENTS10_SEGLEN,SEGMENTS10_SEGATTRB,SEGMENTS10_FILLCH,SEGMENTS10_SEGFORM,SEGMENTS10_INCREM,SEGMENTS10_TXTLANG,SEGMENTS10_RESVD1,SEGMENTS10_RESVD2,SEGMENTS11_SEGSTART,SEGMENTS11_SEGEND,SEGMENTS11_SEGLEN,SEGMENTS11_SEGATTRB,SEGMENTS11_FILLCH,SEGMENTS11_SEGFORM,SEGMENTS11_INCREM,SEGMENTS11_TXTLANG,SEGMENTS11_RESVD1,SEGMENTS11_RESVD2,SEGMENTS12_SEGSTART,SEGMENTS12_SEGEND,SEGMENTS12_SEGLEN,SEGMENTS12_SEGATTRB,SEGMENTS12_FILLCH,SEGMENTS12_SEGFORM,SEGMENTS12_INCREM,SEGMENTS12_TXTLANG,SEGMENTS12_RESVD1,SEGMENTS12_RESVD2,SEGMENTS13_SEGSTART,SEGMENTS13_SEGEND,SEGMENTS13_SEGLEN,SEGMENTS13_SEGATTRB,SEGMENTS13_FILLCH,SEGMENTS13_SEGFORM,SEGMENTS13_INCREM,SEGMENTS13_TXTLANG,SEGMENTS13_RESVD1,SEGMENTS13_RESVD2,SEGMENTS14_SEGSTART,SEGMENTS14_SEGEND,SEGMENTS14_SEGLEN,SEGMENTS14_SEGATTRB,SEGMENTS14_FILLCH,SEGMENTS14_SEGFORM,SEGMENTS14_INCREM,SEGMENTS14_TXTLANG,SEGMENTS14_RESVD1,SEGMENTS14_RESVD2,SEGMENTS15_SEGSTART,SEGMENTS15_SEGEND,SEGMENTS15_SEGLEN,SEGMENTS15_SEGATTRB,SEGMENTS15_FILLCH,SEGMENTS15_SEGFORM,SEGMENTS15_INCREM,SEGMENTS15_TXTLANG,SEGMENTS15_RESVD1,SEGMENTS15_RESVD2,SEGMENTS16_SEGSTART,SEGMENTS16_SEGEND,SEGMENTS16_SEGLEN,SEGMENTS16_SEGATTRB,SEGMENTS16_FILLCH,SEGMENTS16_SEGFORM,SEGMENTS16_INCREM,SEGMENTS16_TXTLANG,SEGMENTS16_RESVD1,SEGMENTS16_RESVD2,WORKID,PLACEREF,SPECODE,PLACECODE,WORKAREA)";
			exeSql += " VALUES(";
			
			// The key is fetched from GetMaxRecordNo over LOGICALREF in this table before the
			// insert runs, then kept in Idd. After a successful save, Idd holds the key that was
			// written.
			LogoHelpTable2.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo ("LOGICALREF", LogoHelpTable2.TableName, 0).ToString();
			
			// Idd, not the LOGICALREF field, fills the LOGICALREF column, because it is the first
			// value and LOGICALREF is the first column.
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.Idd ) + ",";
			
			// Each call below appends one value and a comma, running from DOCIDEN through OWNCODE,
			// then segments 1 to 16, then WORKID to WORKAREA. This matches the column list one for
			// one.
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.DOCIDEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.APPMODULE ) + ",";
			
			// FIRMID is written exactly as the buffer holds it. GetRefInfo later matches this row
			// for a firm when the value equals that firm or is zero or below.
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.FIRMID ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.DIVISID ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.WHID ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.FACTID ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.GROUPID ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.ROLEID ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.USERID ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.FIRSTNUM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.LASTNUM ) + ",";
			
			// EFFSDATE and EFFEDATE go back as the text that GetInfo or GetRefInfo produced, or
			// that the caller set. That text must be something the database can store in those
			// columns.
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.EFFSDATE ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.EFFEDATE ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.NUMFORM ) + ",";
			
			// If LASTASGND is saved empty, GetNextFisNo later returns FIRSTNUM for this row. This
			// holds whether the database keeps the value as NULL or as empty text, because both
			// read back as "".
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.LASTASGND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.OWNCODE ) + ",";
			
			// Segment values start here, ten per segment, in the same order as in the column list.
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_RESVD2 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGSTART ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGEND ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGLEN ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGATTRB ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_FILLCH ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGFORM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_INCREM ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_TXTLANG ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_RESVD1 ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_RESVD2 ) + ",";
			
			// The five trailing values come last, matching the end of the column list.
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.WORKID ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.PLACEREF ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SPECODE ) + ",";
			
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.PLACECODE ) + ",";
			
			// WORKAREA is the last value and takes no trailing comma. A comma here would leave an
			// empty slot before ")" and break the statement.
			exeSql = exeSql + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.WORKAREA );
			
			exeSql += ");";
			
			// ExecuteSql receives both the text and the filled command. Any result other than
			// exactly "OK" counts as a failure.
			string  strResult = TcpServerX.glblDbMsSQL.ExecuteSql ( 0, exeSql, command );
			
			if (!strResult.Equals ( "OK" ))
			{
				// The message joins a fixed tag, ExecuteSql's result and the full SQL text. It
				// stays in ERROR_HOLDER for the caller to read after false comes back, and is also
				// written to the error log.
				LogoHelpTable2.ERROR_HOLDER = "[HATA LogoHelpTable2-INS-1] : " + strResult + " SQL : " + exeSql;
				
				GlblFuncs.SaveToErrorLog ( LogoHelpTable2.ERROR_HOLDER );
				
				return false;
			}
			else return true;
		}
		
		
		/// <summary>
		/// Overwrites every column of the row whose LOGICALREF equals Idd with the buffer's values,
		/// and returns true when ExecuteSql reports "OK". Idd selects the row while the LOGICALREF
		/// field supplies the new value, so if the two differ, the row's LOGICALREF changes.
		/// GetInfo does not set Idd, so a load followed by an update needs Idd set by the caller.
		/// </summary>
		public static bool  UpdateInfo (  )  {
			// As in SaveInfo, one command collects the SET values and then the WHERE value, in the
			// order they are appended.
			SqlCommand  command = new SqlCommand ( );
			
			string  exeSql = "UPDATE " + LogoHelpTable2.TableName + " SET ";
			
			// Every column is written, including ones the caller did not change. The buffer must
			// hold a complete row, for instance from GetInfo. A buffer straight from ClearInfo
			// would write its empty strings over the whole row.
			exeSql = exeSql + "LOGICALREF =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.LOGICALREF ) + ",";
			
			exeSql = exeSql + "DOCIDEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.DOCIDEN ) + ",";
			
			exeSql = exeSql + "APPMODULE =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.APPMODULE ) + ",";
			
			// FIRMID is rewritten as the buffer holds it, which can change which firms GetRefInfo
			// matches this row for.
			exeSql = exeSql + "FIRMID =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.FIRMID ) + ",";
			
			exeSql = exeSql + "DIVISID =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.DIVISID ) + ",";
			
			exeSql = exeSql + "WHID =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.WHID ) + ",";
			
			exeSql = exeSql + "FACTID =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.FACTID ) + ",";
			
			exeSql = exeSql + "GROUPID =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.GROUPID ) + ",";
			
			exeSql = exeSql + "ROLEID =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.ROLEID ) + ",";
			
			exeSql = exeSql + "USERID =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.USERID ) + ",";
			
			exeSql = exeSql + "FIRSTNUM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.FIRSTNUM ) + ",";
			
			exeSql = exeSql + "LASTNUM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.LASTNUM ) + ",";
			
			exeSql = exeSql + "EFFSDATE =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.EFFSDATE ) + ",";
			
			exeSql = exeSql + "EFFEDATE =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.EFFEDATE ) + ",";
			
			exeSql = exeSql + "NUMFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.NUMFORM ) + ",";
			
			// Writing the full buffer also rewrites LASTASGND. If UpdateLastFisNo stored a newer
			// number after this buffer was filled, this update puts the older value back, so the
			// buffer has to be filled after the last UpdateLastFisNo.
			exeSql = exeSql + "LASTASGND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.LASTASGND ) + ",";
			
			exeSql = exeSql + "OWNCODE =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.OWNCODE ) + ",";
			
			// Segment columns are set in the same order as the column list in SaveInfo, ten per
			// segment.
			exeSql = exeSql + "SEGMENTS1_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS1_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS1_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS2_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS2_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS3_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS3_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS4_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS4_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS5_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS5_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS6_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS6_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS7_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS7_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS8_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS8_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS9_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS9_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS10_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS10_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS11_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS11_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS12_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS12_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS13_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS13_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS14_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS14_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS15_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS15_RESVD2 ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_SEGSTART =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGSTART ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_SEGEND =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGEND ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_SEGLEN =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGLEN ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_SEGATTRB =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGATTRB ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_FILLCH =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_FILLCH ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_SEGFORM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_SEGFORM ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_INCREM =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_INCREM ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_TXTLANG =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_TXTLANG ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_RESVD1 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_RESVD1 ) + ",";
			
			exeSql = exeSql + "SEGMENTS16_RESVD2 =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SEGMENTS16_RESVD2 ) + ",";
			
			// The five trailing columns follow segment 16, as in every other list here.
			exeSql = exeSql + "WORKID =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.WORKID ) + ",";
			
			exeSql = exeSql + "PLACEREF =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.PLACEREF ) + ",";
			
			exeSql = exeSql + "SPECODE =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.SPECODE ) + ",";
			
			exeSql = exeSql + "PLACECODE =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.PLACECODE ) + ",";
			
			// The last SET item has no trailing comma, because the WHERE clause follows directly.
			exeSql = exeSql + "WORKAREA =" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.WORKAREA );
			
			// The WHERE value is added to command after all SET values, making it the last
			// parameter. If no row has LOGICALREF equal to Idd, nothing changes, and the result
			// depends only on what ExecuteSql reports.
			exeSql = exeSql + " WHERE LOGICALREF=" + TcpServerX.glblDbMsSQL.AddParameter ( command, LogoHelpTable2.Idd );
			
			string  strResult = TcpServerX.glblDbMsSQL.ExecuteSql ( 0, exeSql, command );
			
			// Any result other than exactly "OK" counts as a failure, as in SaveInfo.
			if (!strResult.Equals ( "OK" ))
			{
				// UpdateLastFisNo's error uses the same tag, so the SQL text appended after it is
				// what tells the two apart in the log.
				LogoHelpTable2.ERROR_HOLDER = "[HATA LogoHelpTable2-UPD-1] : " + strResult + " SQL : " + exeSql;
				
				GlblFuncs.SaveToErrorLog ( LogoHelpTable2.ERROR_HOLDER );
				
				return false;
			}
			else return true;
		}
		
		
		/// <summary>
		/// The next number of the series GetRefInfo finds: the last assigned one (LASTASGND) with its
		/// trailing digits counted up in the same width ("00000009" gives "00000010"), or FIRSTNUM
		/// when none is assigned yet. "" when the firm has no such series.
		/// </summary>
		public static string GetNextFisNo ( string islemTuru, string date )  {
			// LogoFirmNo from PropX is passed as firmId, so the lookup is always for that firm or
			// a generic row. If no numbering row matches, the result is "" rather than a number,
			// and nothing is written.
			if (!GetRefInfo ( islemTuru, QnSy.PropX.LogoFirmNo, date )) return "";
			// The value is text from the buffer. A NULL in the table reached it as "" and takes
			// the FIRSTNUM path on the next line.
			string last = LogoHelpTable2.LASTASGND;
			// When no number has been handed out yet, the first number is returned exactly as
			// stored, without counting up.
			if (last.Length < 1) return LogoHelpTable2.FIRSTNUM;
			// Walks back from the end while the character before i is a digit, so i stops at the
			// first character of the trailing digit run. For "ABC00099" it stops at 3; for "12AB"
			// it never moves and stays at 4.
			int i = last.Length;
			while (i > 0 && char.IsDigit ( last[i - 1] )) i--;
			// For "ABC00099", digits is "00099". For "12AB", which has no trailing digit, digits
			// is "".
			string digits = last.Substring ( i );
			// "00099" parses to 99, so next is 100. An empty digits string counts as 0, giving 1.
			// A digit run larger than long.MaxValue, 9223372036854775807, makes Convert.ToInt64
			// throw OverflowException.
			long next = (digits.Length > 0 ? Convert.ToInt64 ( digits ) : 0) + 1;
			// PadLeft restores the leading zeros: "100" padded to width 5 gives "00100", so the
			// result is "ABC00100". It never truncates, so "999" becomes "1000", one character
			// wider. For "12AB" the result is "12AB" plus "1", which is "12AB1".
			return last.Substring ( 0, i ) + next.ToString ().PadLeft ( digits.Length, '0' );
		}
		
		
		/// <summary>
		/// Stores lastFisNo as LASTASGND on the numbering row that GetRefInfo finds for this kind,
		/// firm and date, and returns true when ExecuteSql reports "OK". It returns false without
		/// logging when no row matches. GetNextFisNo only reads the counter, so this is the step
		/// that records a number as used.
		/// </summary>
		public static bool  UpdateLastFisNo ( string  islemTuru, string  lastFisNo, string  date )  {
			// The lookup is repeated here instead of reusing whatever the buffer holds, so the row
			// updated is the one matching this kind, firm and date at this moment. It also refills
			// the whole buffer.
			if (GetRefInfo ( islemTuru, QnSy.PropX.LogoFirmNo, date ))
			{
				// Only LASTASGND is set. The other columns of the row keep their values, unlike in
				// UpdateInfo.
				string  exeSql = "UPDATE " + LogoHelpTable2.TableName + " SET ";
				
				// The value is built as a literal, not a parameter. Single quotes are doubled, so
				// A'1 is written as 'A''1'. A null lastFisNo becomes an empty string, which
				// GetNextFisNo later treats as no number assigned and answers with FIRSTNUM.
				exeSql = exeSql + " LASTASGND ='" + (lastFisNo ?? "").Replace ( "'", "''" ) + "'";
				
				// LOGICALREF comes from the row GetRefInfo has just read and is quoted as text.
				// The update touches only rows with that LOGICALREF.
				exeSql = exeSql + " WHERE LOGICALREF ='" + LogoHelpTable2.LOGICALREF + "'";
				
				// Uses the two-argument ExecuteSql with no command, since nothing in this
				// statement is bound through AddParameter.
				string  strResult = TcpServerX.glblDbMsSQL.ExecuteSql ( 0, exeSql );
				
				if (!strResult.Equals ( "OK" ))
				{
					LogoHelpTable2.ERROR_HOLDER = "[HATA LogoHelpTable2-UPD-1] : " + strResult + " SQL : " + exeSql;
					
					GlblFuncs.SaveToErrorLog ( LogoHelpTable2.ERROR_HOLDER );
					
					return false;
				}
				else return true;
			}
			// Reached only when GetRefInfo found no row. The buffer then keeps earlier values, and
			// ERROR_HOLDER is not set.
			return false;
		}
		
		
		/// <summary>
		/// Deletes rows whose Idd column equals the given text and returns true when ExecuteSql
		/// reports "OK". It matches the Idd column that CreateTable declares, not LOGICALREF, which
		/// GetInfo and UpdateInfo key on. The buffer is not touched.
		/// </summary>
		public static bool  DeleteInfo ( string  Idd )  {
			string  exeSql = "DELETE FROM " + LogoHelpTable2.TableName;
			
			// Idd is written as a quoted string literal with its single quotes doubled. A null
			// becomes two quotes with nothing between them.
			exeSql = exeSql + " WHERE Idd ='" + (Idd ?? "").Replace ( "'", "''" ) + "'";
			
			string  strResult = TcpServerX.glblDbMsSQL.ExecuteSql ( 0, exeSql );
			
			if (!strResult.Equals ( "OK" ))
			{
				// This tag lacks the table name that the insert and update tags carry. The SQL
				// text after it shows which table was involved.
				LogoHelpTable2.ERROR_HOLDER = "[HATA DEL-1] : " + strResult + " SQL : " + exeSql;
				
				GlblFuncs.SaveToErrorLog ( LogoHelpTable2.ERROR_HOLDER );
				
				return false;
			}
			else return true;
		}
		
		
		/// <summary>
		/// Sets every column field of the buffer to "", the same 182 fields that the read methods
		/// fill. Idd, TableName and ERROR_HOLDER are left alone, so clearing does not change which
		/// key a later UpdateInfo targets or which row DeleteInfo would need.
		/// </summary>
		public static void  ClearInfo (  )  {

			
			// Uses empty strings, not null, matching what ToString on DBNull gives in the read
			// methods. A cleared field and a NULL column therefore look the same to every method
			// here.
			LogoHelpTable2.LOGICALREF = "";
			
			LogoHelpTable2.DOCIDEN = "";
			
			LogoHelpTable2.APPMODULE = "";
			
			LogoHelpTable2.FIRMID = "";
			
			LogoHelpTable2.DIVISID = "";
			
			LogoHelpTable2.WHID = "";
			
			LogoHelpTable2.FACTID = "";
			
			LogoHelpTable2.GROUPID = "";
			
			LogoHelpTable2.ROLEID = "";
			
			LogoHelpTable2.USERID = "";
			
			LogoHelpTable2.FIRSTNUM = "";
			
			LogoHelpTable2.LASTNUM = "";
			
			LogoHelpTable2.EFFSDATE = "";
			
			LogoHelpTable2.EFFEDATE = "";
			
			LogoHelpTable2.NUMFORM = "";
			
			// A cleared LASTASGND is the same "" that sends GetNextFisNo to FIRSTNUM.
			LogoHelpTable2.LASTASGND = "";
			
			LogoHelpTable2.OWNCODE = "";
			
			// Segment fields are cleared in the same order as they are read, ten per segment.
			LogoHelpTable2.SEGMENTS1_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS1_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS1_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS1_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS1_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS1_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS1_INCREM = "";
			
			LogoHelpTable2.SEGMENTS1_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS1_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS1_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS2_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS2_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS2_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS2_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS2_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS2_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS2_INCREM = "";
			
			LogoHelpTable2.SEGMENTS2_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS2_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS2_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS3_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS3_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS3_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS3_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS3_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS3_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS3_INCREM = "";
			
			LogoHelpTable2.SEGMENTS3_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS3_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS3_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS4_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS4_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS4_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS4_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS4_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS4_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS4_INCREM = "";
			
			LogoHelpTable2.SEGMENTS4_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS4_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS4_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS5_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS5_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS5_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS5_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS5_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS5_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS5_INCREM = "";
			
			LogoHelpTable2.SEGMENTS5_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS5_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS5_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS6_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS6_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS6_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS6_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS6_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS6_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS6_INCREM = "";
			
			LogoHelpTable2.SEGMENTS6_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS6_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS6_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS7_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS7_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS7_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS7_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS7_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS7_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS7_INCREM = "";
			
			LogoHelpTable2.SEGMENTS7_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS7_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS7_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS8_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS8_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS8_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS8_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS8_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS8_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS8_INCREM = "";
			
			LogoHelpTable2.SEGMENTS8_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS8_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS8_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS9_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS9_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS9_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS9_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS9_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS9_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS9_INCREM = "";
			
			LogoHelpTable2.SEGMENTS9_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS9_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS9_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS10_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS10_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS10_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS10_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS10_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS10_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS10_INCREM = "";
			
			LogoHelpTable2.SEGMENTS10_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS10_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS10_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS11_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS11_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS11_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS11_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS11_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS11_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS11_INCREM = "";
			
			LogoHelpTable2.SEGMENTS11_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS11_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS11_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS12_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS12_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS12_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS12_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS12_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS12_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS12_INCREM = "";
			
			LogoHelpTable2.SEGMENTS12_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS12_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS12_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS13_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS13_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS13_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS13_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS13_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS13_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS13_INCREM = "";
			
			LogoHelpTable2.SEGMENTS13_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS13_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS13_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS14_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS14_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS14_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS14_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS14_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS14_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS14_INCREM = "";
			
			LogoHelpTable2.SEGMENTS14_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS14_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS14_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS15_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS15_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS15_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS15_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS15_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS15_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS15_INCREM = "";
			
			LogoHelpTable2.SEGMENTS15_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS15_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS15_RESVD2 = "";
			
			LogoHelpTable2.SEGMENTS16_SEGSTART = "";
			
			LogoHelpTable2.SEGMENTS16_SEGEND = "";
			
			LogoHelpTable2.SEGMENTS16_SEGLEN = "";
			
			LogoHelpTable2.SEGMENTS16_SEGATTRB = "";
			
			LogoHelpTable2.SEGMENTS16_FILLCH = "";
			
			LogoHelpTable2.SEGMENTS16_SEGFORM = "";
			
			LogoHelpTable2.SEGMENTS16_INCREM = "";
			
			LogoHelpTable2.SEGMENTS16_TXTLANG = "";
			
			LogoHelpTable2.SEGMENTS16_RESVD1 = "";
			
			LogoHelpTable2.SEGMENTS16_RESVD2 = "";
			
			// The five trailing fields close the list, as everywhere else in this file.
			LogoHelpTable2.WORKID = "";
			
			LogoHelpTable2.PLACEREF = "";
			
			LogoHelpTable2.SPECODE = "";
			
			LogoHelpTable2.PLACECODE = "";
			
			LogoHelpTable2.WORKAREA = "";
			
		}
		
		
		/// <summary>
		/// Returns CREATE TABLE text for LogoHelpTable2.TableName without running it; a caller has
		/// to execute it. Every buffer column becomes VARCHAR(255), in line with a buffer that
		/// holds only strings, and an integer Idd column is added as the primary key.
		/// </summary>
		public static string CreateTable (  )  {
			string  SqlString = "" ;

			SqlString = SqlString + "CREATE TABLE " + LogoHelpTable2.TableName + " (";
				
   			// Idd is the only typed and NOT NULL column, and the only one outside the buffer's
   			// column list. DeleteInfo matches on it.
   			SqlString += "Idd  integer NOT NULL,";
   			
			// Names and order follow the same list as the read and write methods. Each text column
			// holds at most 255 characters.
			SqlString += "LOGICALREF VARCHAR(255),";
			
			// In a table created from this text, GetRefInfo's tests such as DOCIDEN = 8 make SQL
			// Server convert the stored text to int, because int outranks varchar in type
			// precedence. DOCIDEN, APPMODULE and the other filtered columns must therefore hold
			// numeric text.
			SqlString += "DOCIDEN VARCHAR(255),";
			
			SqlString += "APPMODULE VARCHAR(255),";
			
			SqlString += "FIRMID VARCHAR(255),";
			
			SqlString += "DIVISID VARCHAR(255),";
			
			SqlString += "WHID VARCHAR(255),";
			
			SqlString += "FACTID VARCHAR(255),";
			
			SqlString += "GROUPID VARCHAR(255),";
			
			SqlString += "ROLEID VARCHAR(255),";
			
			SqlString += "USERID VARCHAR(255),";
			
			// FIRSTNUM as text is returned by GetNextFisNo exactly as stored, leading zeros
			// included.
			SqlString += "FIRSTNUM VARCHAR(255),";
			
			SqlString += "LASTNUM VARCHAR(255),";
			
			// EFFSDATE and EFFEDATE are text here as well. GetRefInfo compares them with
			// CONVERT(datetime, ...), so SQL Server converts the stored text to datetime, and
			// these columns need text it can read as a date.
			SqlString += "EFFSDATE VARCHAR(255),";
			
			SqlString += "EFFEDATE VARCHAR(255),";
			
			SqlString += "NUMFORM VARCHAR(255),";
			
			// Stored as VARCHAR, LASTASGND keeps leading zeros such as "00099", which GetNextFisNo
			// relies on to keep the number's width.
			SqlString += "LASTASGND VARCHAR(255),";
			
			SqlString += "OWNCODE VARCHAR(255),";
			
			// Sixteen segment groups of ten columns follow, in the same order as in the read and
			// write lists.
			SqlString += "SEGMENTS1_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS1_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS1_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS1_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS1_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS1_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS1_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS1_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS1_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS1_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS2_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS2_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS2_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS2_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS2_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS2_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS2_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS2_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS2_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS2_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS3_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS3_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS3_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS3_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS3_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS3_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS3_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS3_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS3_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS3_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS4_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS4_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS4_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS4_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS4_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS4_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS4_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS4_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS4_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS4_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS5_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS5_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS5_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS5_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS5_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS5_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS5_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS5_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS5_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS5_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS6_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS6_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS6_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS6_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS6_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS6_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS6_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS6_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS6_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS6_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS7_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS7_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS7_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS7_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS7_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS7_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS7_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS7_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS7_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS7_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS8_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS8_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS8_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS8_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS8_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS8_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS8_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS8_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS8_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS8_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS9_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS9_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS9_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS9_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS9_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS9_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS9_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS9_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS9_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS9_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS10_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS10_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS10_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS10_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS10_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS10_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS10_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS10_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS10_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS10_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS11_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS11_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS11_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS11_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS11_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS11_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS11_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS11_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS11_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS11_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS12_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS12_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS12_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS12_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS12_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS12_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS12_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS12_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS12_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS12_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS13_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS13_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS13_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS13_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS13_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS13_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS13_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS13_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS13_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS13_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS14_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS14_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS14_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS14_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS14_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS14_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS14_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS14_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS14_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS14_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS15_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS15_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS15_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS15_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS15_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS15_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS15_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS15_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS15_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS15_RESVD2 VARCHAR(255),";
			
			SqlString += "SEGMENTS16_SEGSTART VARCHAR(255),";
			
			SqlString += "SEGMENTS16_SEGEND VARCHAR(255),";
			
			SqlString += "SEGMENTS16_SEGLEN VARCHAR(255),";
			
			SqlString += "SEGMENTS16_SEGATTRB VARCHAR(255),";
			
			SqlString += "SEGMENTS16_FILLCH VARCHAR(255),";
			
			SqlString += "SEGMENTS16_SEGFORM VARCHAR(255),";
			
			SqlString += "SEGMENTS16_INCREM VARCHAR(255),";
			
			SqlString += "SEGMENTS16_TXTLANG VARCHAR(255),";
			
			SqlString += "SEGMENTS16_RESVD1 VARCHAR(255),";
			
			SqlString += "SEGMENTS16_RESVD2 VARCHAR(255),";
			
			// The five trailing columns follow segment 16, as in every other list.
			SqlString += "WORKID VARCHAR(255),";
			
			SqlString += "PLACEREF VARCHAR(255),";
			
			SqlString += "SPECODE VARCHAR(255),";
			
			SqlString += "PLACECODE VARCHAR(255),";
			
			// WORKAREA keeps its trailing comma because the constraint clause comes next inside
			// the same column list.
			SqlString += "WORKAREA VARCHAR(255),";
			
   			// Declares Idd as the primary key under the name NDX_LOGOHELPTABLE2_IDD. The ")" at
   			// the end closes the column list, and the text has no terminating semicolon.
   			SqlString += "CONSTRAINT NDX_LOGOHELPTABLE2_IDD PRIMARY KEY (Idd) )";
			
			return  SqlString;
		}
		
	}
	
}
