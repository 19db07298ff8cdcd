/*
 * Stores and loads cargo shipment records in the qnsy_KargoGonderisi table of a SQL Server
 * database, passing each record through the static fields of KargoGonderisi, which serve as a
 * single shared record buffer. GetInfo fills that buffer from one row, SaveInfo and UpdateInfo
 * write the whole buffer back, and ClearInfo resets it to defaults, taking the sender fields from
 * PropX, which SetGlobalVars loads from the cargo settings. Smaller helpers change only the status
 * or the barcode, delete a row, or check whether a barcode or invoice id already exists. Every
 * value goes into the SQL as a quoted text literal after SqlText doubles its quotes, and each
 * write runs through glblDbMsSQL.ExecuteSql; any result other than "OK" is logged and reported as
 * false. The file also fills status combo boxes, prices a shipment from its weight, and returns
 * the CREATE TABLE text for the table.
 */
using System;
using QnSy;
using System.Data.SqlClient;
using Agency;
using System.Windows.Forms;
namespace TcpServerX {
/// <summary>
/// The class holds no state of its own. All record data lives in static fields of KargoGonderisi
/// and PropX, so operations on two different records cannot be interleaved: the second would
/// overwrite the first's buffer.
/// </summary>
public class glblKargoGonderisi {
/// <summary>
/// Doubles each single quote so a value can sit inside a '...' literal, for example d'a becomes
/// d''a. A null value turns into an empty string, so an unset holder field is stored as '' rather
/// than causing an exception during concatenation.
/// </summary>
private static string SqlText(string value) {
if (value == null) return "";
return value.Replace("'", "''");
}
/// <summary>
/// Fills a WinForms ComboBox with the fixed order-status texts. Statuses are stored and compared as
/// these exact strings, so this list must match the other overload, the default in ClearInfo and
/// any value passed to ChangeSiparisDurumu.
/// </summary>
public static void SetSiparisDurumlari(ref ComboBox cmbInfo, bool flgAddEmtyString) {
// Clearing first lets the method be called repeatedly on the same control without duplicating
// entries.
cmbInfo.Items.Clear();
if (flgAddEmtyString) cmbInfo.Items.Add("");
cmbInfo.Items.Add("Tedarik Aşamasında");
cmbInfo.Items.Add("Tedarik Aşamasında - Yazdırıldı");
cmbInfo.Items.Add("Kargoya Verildi");
cmbInfo.Items.Add("Teslim Edildi");
cmbInfo.Items.Add("Geçersiz");
// With flgAddEmtyString true, index 0 is the blank entry (useful as a "no filter" choice).
// Otherwise it is the first status, "Tedarik Aşamasında", which is also the ClearInfo default.
if (cmbInfo.Items.Count > 0) cmbInfo.SelectedIndex = 0;
}
/// <summary>
/// Same list and selection rule for a ToolStripComboBox. The two overloads must be kept identical
/// by hand.
/// </summary>
public static void SetSiparisDurumlari(ref ToolStripComboBox cmbInfo, bool flgAddEmtyString) {
cmbInfo.Items.Clear();
if (flgAddEmtyString) cmbInfo.Items.Add("");
cmbInfo.Items.Add("Tedarik Aşamasında");
cmbInfo.Items.Add("Tedarik Aşamasında - Yazdırıldı");
cmbInfo.Items.Add("Kargoya Verildi");
cmbInfo.Items.Add("Teslim Edildi");
cmbInfo.Items.Add("Geçersiz");
if (cmbInfo.Items.Count > 0) cmbInfo.SelectedIndex = 0;
}
/// <summary>
/// Loads the row whose Idd matches into the KargoGonderisi fields and returns the marker string
/// "OK", or "YOK" when no row matches. Callers branch on these exact strings.
/// </summary>
public static string GetInfo(string Idd) {
string sql = "";
sql = "SELECT * FROM qnsy_KargoGonderisi";
sql = sql + " WHERE Idd='" + SqlText(Idd) + "'";
// Resetting the buffer before the query means a miss leaves fresh defaults in it rather than the
// previous record's data. The holder's Idd is not assigned by this method or by ClearInfo.
ClearInfo();
SqlDataReader myReader = null;
SqlCommand myCommand = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
myReader = myCommand.ExecuteReader();
// Only the first row is read. Each column goes through ToString, so a database NULL (DBNull)
// becomes an empty string and never null. Any column listed here that the table lacks makes the
// reader's indexer throw.
if (myReader.Read()) {
KargoGonderisi.MusteriNo = myReader["MusteriNo"].ToString();
KargoGonderisi.GonAdSoyadUnvan = myReader["GonAdSoyadUnvan"].ToString();
KargoGonderisi.GonIl = myReader["GonIl"].ToString();
KargoGonderisi.GonIlce = myReader["GonIlce"].ToString();
KargoGonderisi.GonAdres1 = myReader["GonAdres1"].ToString();
KargoGonderisi.GonAdres2 = myReader["GonAdres2"].ToString();
KargoGonderisi.GonAdres3 = myReader["GonAdres3"].ToString();
KargoGonderisi.AliciAdSoyadUnvan = myReader["AliciAdSoyadUnvan"].ToString();
KargoGonderisi.AliciIl = myReader["AliciIl"].ToString();
KargoGonderisi.AliciIlce = myReader["AliciIlce"].ToString();
KargoGonderisi.AliciAdres1 = myReader["AliciAdres1"].ToString();
KargoGonderisi.AliciAdres2 = myReader["AliciAdres2"].ToString();
KargoGonderisi.AliciAdres3 = myReader["AliciAdres3"].ToString();
KargoGonderisi.Barkod = myReader["Barkod"].ToString();
KargoGonderisi.Agirlik = myReader["Agirlik"].ToString();
KargoGonderisi.Kargo = myReader["Kargo"].ToString();
KargoGonderisi.VipKargo = myReader["VipKargo"].ToString();
KargoGonderisi.SecimKargo = myReader["SecimKargo"].ToString();
KargoGonderisi.IhtiraziKayit = myReader["IhtiraziKayit"].ToString();
KargoGonderisi.SehirIciTeslim = myReader["SehirIciTeslim"].ToString();
KargoGonderisi.DegerKonulmus = myReader["DegerKonulmus"].ToString();
KargoGonderisi.Deger = myReader["Deger"].ToString();
KargoGonderisi.OdemeSartli = myReader["OdemeSartli"].ToString();
KargoGonderisi.Hv = myReader["Hv"].ToString();
KargoGonderisi.Pc = myReader["Pc"].ToString();
KargoGonderisi.OdemeSartliDegeri = myReader["OdemeSartliDegeri"].ToString();
KargoGonderisi.AlmaHaberli = myReader["AlmaHaberli"].ToString();
KargoGonderisi.TeslimSmsIleBildir = myReader["TeslimSmsIleBildir"].ToString();
KargoGonderisi.TeslimSmsTel = myReader["TeslimSmsTel"].ToString();
KargoGonderisi.TeslimEmailIleBildir = myReader["TeslimEmailIleBildir"].ToString();
KargoGonderisi.TeslimEmail = myReader["TeslimEmail"].ToString();
KargoGonderisi.Postrestrant = myReader["Postrestrant"].ToString();
KargoGonderisi.IsYerindeTeslimTel = myReader["IsYerindeTeslimTel"].ToString();
KargoGonderisi.IsTeslimTel = myReader["IsTeslimTel"].ToString();
KargoGonderisi.UcretiAlicidanTahsil = myReader["UcretiAlicidanTahsil"].ToString();
KargoGonderisi.Servis = myReader["Servis"].ToString();
KargoGonderisi.ResmiPulPul = myReader["ResmiPulPul"].ToString();
KargoGonderisi.UcretOdemeMak = myReader["UcretOdemeMak"].ToString();
KargoGonderisi.UcretOdemeMakBilg = myReader["UcretOdemeMakBilg"].ToString();
KargoGonderisi.KrediKarti = myReader["KrediKarti"].ToString();
KargoGonderisi.PostaCekiHesTahsil = myReader["PostaCekiHesTahsil"].ToString();
KargoGonderisi.Ucret = myReader["Ucret"].ToString();
KargoGonderisi.ToplamAdet = myReader["ToplamAdet"].ToString();
KargoGonderisi.ToplamUcret = myReader["ToplamUcret"].ToString();
KargoGonderisi.UrunKdvYuzdesi = myReader["UrunKdvYuzdesi"].ToString();
KargoGonderisi.UrunAdedi = myReader["UrunAdedi"].ToString();
KargoGonderisi.UrunProgramdakiAdi = myReader["UrunProgramdakiAdi"].ToString();
KargoGonderisi.UrunProgramdakiIdd = myReader["UrunProgramdakiIdd"].ToString();
KargoGonderisi.UrunKodu = myReader["UrunKodu"].ToString();
KargoGonderisi.SiparisTarihi = myReader["SiparisTarihi"].ToString();
KargoGonderisi.SiparisDurumu = myReader["SiparisDurumu"].ToString();
KargoGonderisi.UrunAdi = myReader["UrunAdi"].ToString();
KargoGonderisi.En = myReader["En"].ToString();
KargoGonderisi.Boy = myReader["Boy"].ToString();
KargoGonderisi.Yukseklik = myReader["Yukseklik"].ToString();
KargoGonderisi.Desi = myReader["Desi"].ToString();
KargoGonderisi.OzelKod = myReader["OzelKod"].ToString();
KargoGonderisi.FatNo = myReader["FatNo"].ToString();
KargoGonderisi.AgirlikGram = myReader["AgirlikGram"].ToString();
KargoGonderisi.Tel = myReader["Tel"].ToString();
KargoGonderisi.PostaCekiNo = myReader["PostaCekiNo"].ToString();
KargoGonderisi.IslemTarihi = myReader["IslemTarihi"].ToString();
KargoGonderisi.IslemSaati = myReader["IslemSaati"].ToString();
KargoGonderisi.UrunBirimFiyatiKdvSiz = myReader["UrunBirimFiyatiKdvSiz"].ToString();
KargoGonderisi.UrunBirimFiyatiKdvli = myReader["UrunBirimFiyatiKdvli"].ToString();
KargoGonderisi.UrunToplamKdvSiz = myReader["UrunToplamKdvSiz"].ToString();
KargoGonderisi.UrunToplamKdvli = myReader["UrunToplamKdvli"].ToString();
KargoGonderisi.KargoFiyatiKdvSiz = myReader["KargoFiyatiKdvSiz"].ToString();
KargoGonderisi.KargoKdvYuzdesi = myReader["KargoKdvYuzdesi"].ToString();
KargoGonderisi.KargoFiyatiKdvli = myReader["KargoFiyatiKdvli"].ToString();
KargoGonderisi.SiparisFiyatiKdvSiz = myReader["SiparisFiyatiKdvSiz"].ToString();
KargoGonderisi.SiparisFiyatiKdvli = myReader["SiparisFiyatiKdvli"].ToString();
KargoGonderisi.VergiDairesi = myReader["VergiDairesi"].ToString();
KargoGonderisi.VergiNo = myReader["VergiNo"].ToString();
KargoGonderisi.OdemeSekli = myReader["OdemeSekli"].ToString();
KargoGonderisi.LogoInvId = myReader["LogoInvId"].ToString();
// The reader is closed before returning on both paths. A reader still open on the shared
// glblDbMsSQL.conDbFirm connection would block the next command issued on it.
myReader.Close();
return "OK";
} else {
myReader.Close();
return "YOK";
}
}
/// <summary>
/// Returns true when at least one row already carries this barcode, and false for an empty result.
/// An empty barkod argument matches rows whose Barkod is ''. This is the check to run before
/// SetBarkod or SaveInfo when a barcode must be unique.
/// </summary>
public static bool CheckAyniBarkodKullanilmisMi(string barkod) {
bool retVal = false;
string sql = "";
sql = "SELECT * FROM qnsy_KargoGonderisi";
sql = sql + " WHERE Barkod='" + SqlText(barkod) + "'";
SqlDataReader myReader = null;
SqlCommand myCommand = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
myReader = myCommand.ExecuteReader();
// Existence of a first row is enough. The columns are never read, so the SELECT * result is only
// used as a yes/no.
if (myReader.Read()) {
retVal = true;
}
myReader.Close();
return retVal;
}
/// <summary>
/// Returns true when a row with this LogoInvId already exists, letting an import skip an invoice it
/// has already transferred. The value is compared as a quoted literal against the INT column
/// created in CreateTable.
/// </summary>
public static bool CheckAyniKayitAktarilmisMi(string logoInvId) {
bool retVal = false;
string sql = "";
sql = "SELECT * FROM qnsy_KargoGonderisi";
sql = sql + " WHERE LogoInvId = '" + SqlText(logoInvId) + "'";
SqlDataReader myReader = null;
SqlCommand myCommand = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
myReader = myCommand.ExecuteReader();
if (myReader.Read()) {
retVal = true;
}
myReader.Close();
return retVal;
}
/// <summary>
/// Inserts the whole KargoGonderisi buffer as a new row under a freshly generated key. Returns true
/// when ExecuteSql reports "OK". On failure it stores the message in KargoGonderisi.ERROR_HOLDER,
/// writes it to the error log and returns false.
/// </summary>
public static bool SaveInfo() {
string sql = "INSERT INTO qnsy_KargoGonderisi";
// Column order here must match the order of the value lines below one for one. A new field
// therefore has to be added here, in the VALUES block, in UpdateInfo, GetInfo, ClearInfo and
// CreateTable.
sql = sql + "(Idd,MusteriNo,GonAdSoyadUnvan,GonIl,GonIlce,GonAdres1,GonAdres2,GonAdres3,AliciAdSoyadUnvan,AliciIl,AliciIlce,AliciAdres1,AliciAdres2,AliciAdres3,Barkod,Agirlik,Kargo,VipKargo,SecimKargo,IhtiraziKayit,SehirIciTeslim,DegerKonulmus,Deger,OdemeSartli,Hv,Pc,OdemeSartliDegeri,AlmaHaberli,TeslimSmsIleBildir,TeslimSmsTel,TeslimEmailIleBildir,TeslimEmail,Postrestrant,IsYerindeTeslimTel,IsTeslimTel,UcretiAlicidanTahsil,Servis,ResmiPulPul,UcretOdemeMak,UcretOdemeMakBilg,KrediKarti,PostaCekiHesTahsil,Ucret,ToplamAdet,ToplamUcret,UrunKdvYuzdesi,UrunAdedi,UrunProgramdakiIdd,UrunProgramdakiAdi,UrunKodu,SiparisTarihi,SiparisDurumu,UrunAdi,En,Boy,Yukseklik,Desi,OzelKod,FatNo,AgirlikGram,Tel,PostaCekiNo,IslemTarihi,IslemSaati,UrunBirimFiyatiKdvSiz,UrunBirimFiyatiKdvli,UrunToplamKdvSiz,UrunToplamKdvli,KargoFiyatiKdvSiz,KargoKdvYuzdesi,KargoFiyatiKdvli,SiparisFiyatiKdvSiz,SiparisFiyatiKdvli,VergiDairesi,VergiNo,OdemeSekli,LogoInvId)";
sql = sql + " VALUES(";
// The key comes from glblDbMsSQL.GetMaxRecordNo for the Idd column and is written into the holder
// before the INSERT runs. After a successful save the holder therefore carries the stored row's
// key, but the assignment also remains when the insert fails.
KargoGonderisi.Idd=glblDbMsSQL.GetMaxRecordNo("Idd","qnsy_KargoGonderisi",0).ToString();
sql = sql +   "'" + SqlText(KargoGonderisi.Idd) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.MusteriNo) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.GonAdSoyadUnvan) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.GonIl) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.GonIlce) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.GonAdres1) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.GonAdres2) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.GonAdres3) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.AliciAdSoyadUnvan) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.AliciIl) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.AliciIlce) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.AliciAdres1) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.AliciAdres2) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.AliciAdres3) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Barkod) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Agirlik) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Kargo) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.VipKargo) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.SecimKargo) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.IhtiraziKayit) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.SehirIciTeslim) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.DegerKonulmus) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Deger) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.OdemeSartli) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Hv) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Pc) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.OdemeSartliDegeri) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.AlmaHaberli) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.TeslimSmsIleBildir) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.TeslimSmsTel) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.TeslimEmailIleBildir) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.TeslimEmail) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Postrestrant) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.IsYerindeTeslimTel) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.IsTeslimTel) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UcretiAlicidanTahsil) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Servis) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.ResmiPulPul) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UcretOdemeMak) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UcretOdemeMakBilg) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.KrediKarti) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.PostaCekiHesTahsil) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Ucret) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.ToplamAdet) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.ToplamUcret) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunKdvYuzdesi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunAdedi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunProgramdakiIdd) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunProgramdakiAdi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunKodu) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.SiparisTarihi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.SiparisDurumu) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunAdi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.En) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Boy) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Yukseklik) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Desi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.OzelKod) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.FatNo) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.AgirlikGram) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.Tel) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.PostaCekiNo) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.IslemTarihi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.IslemSaati) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunBirimFiyatiKdvSiz) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunBirimFiyatiKdvli) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunToplamKdvSiz) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.UrunToplamKdvli) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.KargoFiyatiKdvSiz) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.KargoKdvYuzdesi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.KargoFiyatiKdvli) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.SiparisFiyatiKdvSiz) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.SiparisFiyatiKdvli) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.VergiDairesi) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.VergiNo) + "',";
sql = sql +   "'" + SqlText(KargoGonderisi.OdemeSekli) + "',";
// The last value has no trailing comma, so any column appended after it needs a comma added here.
sql = sql +   "'" + SqlText(KargoGonderisi.LogoInvId) + "'";
sql = sql + ");";
// ExecuteSql signals success with the literal string "OK". Any other returned text is treated as
// an error description.
string sonSQL = glblDbMsSQL.ExecuteSql(0, sql);
if (!sonSQL.Equals("OK")) {
// The message joins a fixed tag, the database result and the full statement, so the log shows
// exactly which values were sent.
KargoGonderisi.ERROR_HOLDER = "[HATA KargoGonderisi-INS-1] : " + sonSQL + " SQL : " + sql;
GlblFuncs.SaveToErrorLog(KargoGonderisi.ERROR_HOLDER);
return false;
} else {
return true;
}
}
/// <summary>
/// Overwrites every column except Idd with the current buffer contents, keyed by
/// KargoGonderisi.Idd. The buffer must hold a complete record, normally loaded by GetInfo first;
/// otherwise fields left at their ClearInfo defaults replace stored data.
/// </summary>
public static bool UpdateInfo() {
string sql = "UPDATE qnsy_KargoGonderisi SET ";
sql = sql + "MusteriNo ='" + SqlText(KargoGonderisi.MusteriNo) + "',";
sql = sql + "GonAdSoyadUnvan ='" + SqlText(KargoGonderisi.GonAdSoyadUnvan) + "',";
sql = sql + "GonIl ='" + SqlText(KargoGonderisi.GonIl) + "',";
sql = sql + "GonIlce ='" + SqlText(KargoGonderisi.GonIlce) + "',";
sql = sql + "GonAdres1 ='" + SqlText(KargoGonderisi.GonAdres1) + "',";
sql = sql + "GonAdres2 ='" + SqlText(KargoGonderisi.GonAdres2) + "',";
sql = sql + "GonAdres3 ='" + SqlText(KargoGonderisi.GonAdres3) + "',";
sql = sql + "AliciAdSoyadUnvan ='" + SqlText(KargoGonderisi.AliciAdSoyadUnvan) + "',";
sql = sql + "AliciIl ='" + SqlText(KargoGonderisi.AliciIl) + "',";
sql = sql + "AliciIlce ='" + SqlText(KargoGonderisi.AliciIlce) + "',";
sql = sql + "AliciAdres1 ='" + SqlText(KargoGonderisi.AliciAdres1) + "',";
sql = sql + "AliciAdres2 ='" + SqlText(KargoGonderisi.AliciAdres2) + "',";
sql = sql + "AliciAdres3 ='" + SqlText(KargoGonderisi.AliciAdres3) + "',";
sql = sql + "Barkod ='" + SqlText(KargoGonderisi.Barkod) + "',";
sql = sql + "Agirlik ='" + SqlText(KargoGonderisi.Agirlik) + "',";
sql = sql + "Kargo ='" + SqlText(KargoGonderisi.Kargo) + "',";
sql = sql + "VipKargo ='" + SqlText(KargoGonderisi.VipKargo) + "',";
sql = sql + "SecimKargo ='" + SqlText(KargoGonderisi.SecimKargo) + "',";
sql = sql + "IhtiraziKayit ='" + SqlText(KargoGonderisi.IhtiraziKayit) + "',";
sql = sql + "SehirIciTeslim ='" + SqlText(KargoGonderisi.SehirIciTeslim) + "',";
sql = sql + "DegerKonulmus ='" + SqlText(KargoGonderisi.DegerKonulmus) + "',";
sql = sql + "Deger ='" + SqlText(KargoGonderisi.Deger) + "',";
sql = sql + "OdemeSartli ='" + SqlText(KargoGonderisi.OdemeSartli) + "',";
sql = sql + "Hv ='" + SqlText(KargoGonderisi.Hv) + "',";
sql = sql + "Pc ='" + SqlText(KargoGonderisi.Pc) + "',";
sql = sql + "OdemeSartliDegeri ='" + SqlText(KargoGonderisi.OdemeSartliDegeri) + "',";
sql = sql + "AlmaHaberli ='" + SqlText(KargoGonderisi.AlmaHaberli) + "',";
sql = sql + "TeslimSmsIleBildir ='" + SqlText(KargoGonderisi.TeslimSmsIleBildir) + "',";
sql = sql + "TeslimSmsTel ='" + SqlText(KargoGonderisi.TeslimSmsTel) + "',";
sql = sql + "TeslimEmailIleBildir ='" + SqlText(KargoGonderisi.TeslimEmailIleBildir) + "',";
sql = sql + "TeslimEmail ='" + SqlText(KargoGonderisi.TeslimEmail) + "',";
sql = sql + "Postrestrant ='" + SqlText(KargoGonderisi.Postrestrant) + "',";
sql = sql + "IsYerindeTeslimTel ='" + SqlText(KargoGonderisi.IsYerindeTeslimTel) + "',";
sql = sql + "IsTeslimTel ='" + SqlText(KargoGonderisi.IsTeslimTel) + "',";
sql = sql + "UcretiAlicidanTahsil ='" + SqlText(KargoGonderisi.UcretiAlicidanTahsil) + "',";
sql = sql + "Servis ='" + SqlText(KargoGonderisi.Servis) + "',";
sql = sql + "ResmiPulPul ='" + SqlText(KargoGonderisi.ResmiPulPul) + "',";
sql = sql + "UcretOdemeMak ='" + SqlText(KargoGonderisi.UcretOdemeMak) + "',";
sql = sql + "UcretOdemeMakBilg ='" + SqlText(KargoGonderisi.UcretOdemeMakBilg) + "',";
sql = sql + "KrediKarti ='" + SqlText(KargoGonderisi.KrediKarti) + "',";
sql = sql + "PostaCekiHesTahsil ='" + SqlText(KargoGonderisi.PostaCekiHesTahsil) + "',";
sql = sql + "Ucret ='" + SqlText(KargoGonderisi.Ucret) + "',";
sql = sql + "ToplamAdet ='" + SqlText(KargoGonderisi.ToplamAdet) + "',";
sql = sql + "ToplamUcret ='" + SqlText(KargoGonderisi.ToplamUcret) + "',";
sql = sql + "UrunKdvYuzdesi ='" + SqlText(KargoGonderisi.UrunKdvYuzdesi) + "',";
sql = sql + "UrunAdedi ='" + SqlText(KargoGonderisi.UrunAdedi) + "',";
sql = sql + "UrunProgramdakiIdd ='" + SqlText(KargoGonderisi.UrunProgramdakiIdd) + "',";
sql = sql + "UrunProgramdakiAdi ='" + SqlText(KargoGonderisi.UrunProgramdakiAdi) + "',";
sql = sql + "UrunKodu ='" + SqlText(KargoGonderisi.UrunKodu) + "',";
sql = sql + "SiparisTarihi ='" + SqlText(KargoGonderisi.SiparisTarihi) + "',";
sql = sql + "SiparisDurumu ='" + SqlText(KargoGonderisi.SiparisDurumu) + "',";
sql = sql + "UrunAdi ='" + SqlText(KargoGonderisi.UrunAdi) + "',";
sql = sql + "En ='" + SqlText(KargoGonderisi.En) + "',";
sql = sql + "Boy ='" + SqlText(KargoGonderisi.Boy) + "',";
sql = sql + "Yukseklik ='" + SqlText(KargoGonderisi.Yukseklik) + "',";
sql = sql + "Desi ='" + SqlText(KargoGonderisi.Desi) + "',";
sql = sql + "OzelKod ='" + SqlText(KargoGonderisi.OzelKod) + "',";
sql = sql + "FatNo ='" + SqlText(KargoGonderisi.FatNo) + "',";
sql = sql + "AgirlikGram ='" + SqlText(KargoGonderisi.AgirlikGram) + "',";
sql = sql + "Tel ='" + SqlText(KargoGonderisi.Tel) + "',";
sql = sql + "PostaCekiNo ='" + SqlText(KargoGonderisi.PostaCekiNo) + "',";
sql = sql + "IslemTarihi ='" + SqlText(KargoGonderisi.IslemTarihi) + "',";
sql = sql + "IslemSaati ='" + SqlText(KargoGonderisi.IslemSaati) + "',";
sql = sql + "UrunBirimFiyatiKdvSiz ='" + SqlText(KargoGonderisi.UrunBirimFiyatiKdvSiz) + "',";
sql = sql + "UrunBirimFiyatiKdvli ='" + SqlText(KargoGonderisi.UrunBirimFiyatiKdvli) + "',";
sql = sql + "UrunToplamKdvSiz ='" + SqlText(KargoGonderisi.UrunToplamKdvSiz) + "',";
sql = sql + "UrunToplamKdvli ='" + SqlText(KargoGonderisi.UrunToplamKdvli) + "',";
sql = sql + "KargoFiyatiKdvSiz ='" + SqlText(KargoGonderisi.KargoFiyatiKdvSiz) + "',";
sql = sql + "KargoKdvYuzdesi ='" + SqlText(KargoGonderisi.KargoKdvYuzdesi) + "',";
sql = sql + "KargoFiyatiKdvli ='" + SqlText(KargoGonderisi.KargoFiyatiKdvli) + "',";
sql = sql + "SiparisFiyatiKdvSiz ='" + SqlText(KargoGonderisi.SiparisFiyatiKdvSiz) + "',";
sql = sql + "SiparisFiyatiKdvli ='" + SqlText(KargoGonderisi.SiparisFiyatiKdvli) + "',";
sql = sql + "VergiDairesi ='" + SqlText(KargoGonderisi.VergiDairesi) + "',";
sql = sql + "VergiNo ='" + SqlText(KargoGonderisi.VergiNo) + "',";
sql = sql + "OdemeSekli ='" + SqlText(KargoGonderisi.OdemeSekli) + "',";
sql = sql + "LogoInvId ='" + SqlText(KargoGonderisi.LogoInvId) + "'";
// The key comes from the holder and not from an argument. The WHERE clause makes the update apply
// only to rows whose Idd matches the buffer's key.
sql = sql + " WHERE Idd='" + SqlText(KargoGonderisi.Idd) + "'";
string sonSQL = glblDbMsSQL.ExecuteSql(0, sql);
if (!sonSQL.Equals("OK")) {
KargoGonderisi.ERROR_HOLDER = "[HATA KargoGonderisi-UPD-1] : " + sonSQL + " SQL : " + sql;
GlblFuncs.SaveToErrorLog(KargoGonderisi.ERROR_HOLDER);
return false;
} else {
return true;
}
}
/// <summary>
/// Changes only the status column of one row and leaves the shared buffer untouched, so it can run
/// while another record is loaded. The status text should be one of the strings listed by
/// SetSiparisDurumlari.
/// </summary>
public static bool ChangeSiparisDurumu(string idd, string siparisDurumu) {
string sql = "UPDATE qnsy_KargoGonderisi SET ";
sql = sql + " SiparisDurumu ='" + SqlText(siparisDurumu) + "'";
sql = sql + " WHERE Idd='" + SqlText(idd) + "'";
string sonSQL = glblDbMsSQL.ExecuteSql(0, sql);
if (!sonSQL.Equals("OK")) {
KargoGonderisi.ERROR_HOLDER = "[HATA KargoGonderisi-UPDSIP-2] : " + sonSQL + " SQL : " + sql;
GlblFuncs.SaveToErrorLog(KargoGonderisi.ERROR_HOLDER);
return false;
} else {
return true;
}
}
/// <summary>
/// Writes only the Barkod column of one row. Uniqueness is not checked here;
/// CheckAyniBarkodKullanilmisMi is the separate query for that.
/// </summary>
public static bool SetBarkod(string idd, string barkod) {
string sql = "UPDATE qnsy_KargoGonderisi SET ";
sql = sql + " Barkod ='" + SqlText(barkod) + "'";
sql = sql + " WHERE Idd='" + SqlText(idd) + "'";
string sonSQL = glblDbMsSQL.ExecuteSql(0, sql);
if (!sonSQL.Equals("OK")) {
KargoGonderisi.ERROR_HOLDER = "[HATA SetBarkod-UPD] : " + sonSQL + " SQL : " + sql;
GlblFuncs.SaveToErrorLog(KargoGonderisi.ERROR_HOLDER);
return false;
} else {
return true;
}
}
/// <summary>
/// Removes the row with this key. The error tag differs from the insert and update tags, so log
/// lines can be told apart.
/// </summary>
public static bool DeleteInfo(string Idd) {
string sql = "DELETE FROM qnsy_KargoGonderisi";
sql = sql + " WHERE Idd ='" + SqlText(Idd) + "'";
string sonSQL = glblDbMsSQL.ExecuteSql(0, sql);
if (!sonSQL.Equals("OK")) {
KargoGonderisi.ERROR_HOLDER = "[HATA DEL-1] : " + sonSQL + " SQL : " + sql;
GlblFuncs.SaveToErrorLog(KargoGonderisi.ERROR_HOLDER);
return false;
} else {
return true;
}
}
/// <summary>
/// Copies the sender and account settings loaded by glblKargoAyar into PropX. ClearInfo, and
/// through it GetInfo, reads PropX for the sender fields, so this must run first or new records
/// start with whatever PropX already held.
/// </summary>
public static void SetGlobalVars() {
// The copy happens only when the settings load returns "OK". On any other result PropX keeps its
// previous values and no error is raised.
if (glblKargoAyar.GetInfo("").Equals("OK")) {
PropX.MusteriNo=KargoAyar.MusteriNo;
PropX.AdUnvan=KargoAyar.AdUnvan;
PropX.PostaCekiNo=KargoAyar.PostaCekiNo;
PropX.Il=KargoAyar.Il;PropX.Ilce=KargoAyar.Ilce;
PropX.Adres1=KargoAyar.Adres1;PropX.Adres2=KargoAyar.Adres2;
PropX.Adres3=KargoAyar.Adres3;
PropX.IlKodu = KargoAyar.IlKodu;PropX.IlceKodu = KargoAyar.IlceKodu;
}
}
/// <summary>
/// Computes a shipping price from the weight in kilograms: a base price covers the first kilogram,
/// and each further whole kilogram adds a fixed increment. Example: "3.2" rounds up to 4 kg, 3 kg
/// exceed the first one, 3 × 0.40 = 1.20, giving 1.60 + 1.20 = 2.80, plus 1.50 when flgOdemeSartli
/// is true, for 4.30.
/// </summary>
public static double KargoFiyatiniHesapla(string agirlikKg, string desi, bool flgOdemeSartli) {
double enUcuzSiparis = 1.60;
double baglangicAgirlik = 1;
double fiyatArtis = 0.40;
double artanAgirlik = 0;
double fiyatekleme = 0;
double sonuc = 0;
double odemeSartli31 = 1.50;
sonuc = enUcuzSiparis;
double kgAgirlik = 0;
double Desi = 0;
if (agirlikKg.Length > 0) kgAgirlik = Math.Ceiling(Convert.ToDouble(agirlikKg));
if (desi.Length > 0) Desi = Math.Ceiling(Convert.ToDouble(desi));
// Weights of 1 kg or less skip the increment entirely. Because Math.Ceiling already produced a
// whole number, the difference is an exact count of extra kilograms.
if (kgAgirlik > baglangicAgirlik) {
artanAgirlik = kgAgirlik - baglangicAgirlik;
// Convert.ToInt16 throws an OverflowException once the extra weight passes 32767 kg.
int atnAgrlk = Convert.ToInt16(artanAgirlik);
fiyatekleme = atnAgrlk * fiyatArtis;
sonuc = sonuc + fiyatekleme;
}
// The surcharge is a flat amount added once, after the weight-based part.
if (flgOdemeSartli) {
sonuc = sonuc + odemeSartli31;
}
return sonuc;
}
/// <summary>
/// Resets the shared buffer for a new shipment. Sender fields and the postal cheque number come
/// from PropX; all other fields become empty strings except the status and the dimensions.
/// </summary>
public static void ClearInfo() {
// These sender values are only as current as the last successful SetGlobalVars call.
KargoGonderisi.MusteriNo=PropX.MusteriNo;
KargoGonderisi.GonAdSoyadUnvan=PropX.AdUnvan;
KargoGonderisi.GonIl=PropX.Il;
KargoGonderisi.GonIlce=PropX.Ilce;
KargoGonderisi.GonAdres1=PropX.Adres1;
KargoGonderisi.GonAdres2=PropX.Adres2;
KargoGonderisi.GonAdres3=PropX.Adres3;
KargoGonderisi.PostaCekiNo=PropX.PostaCekiNo;
KargoGonderisi.AliciAdSoyadUnvan="";
KargoGonderisi.AliciIl="";
KargoGonderisi.AliciIlce="";
KargoGonderisi.AliciAdres1="";
KargoGonderisi.AliciAdres2="";
KargoGonderisi.AliciAdres3="";
KargoGonderisi.Barkod="";
KargoGonderisi.Agirlik="";
KargoGonderisi.Kargo="";
KargoGonderisi.VipKargo="";
KargoGonderisi.SecimKargo="";
KargoGonderisi.IhtiraziKayit="";
KargoGonderisi.SehirIciTeslim="";
KargoGonderisi.DegerKonulmus="";
KargoGonderisi.Deger="";
KargoGonderisi.OdemeSartli="";
KargoGonderisi.Hv="";
KargoGonderisi.Pc="";
KargoGonderisi.OdemeSartliDegeri="";
KargoGonderisi.AlmaHaberli="";
KargoGonderisi.TeslimSmsIleBildir="";
KargoGonderisi.TeslimSmsTel="";
KargoGonderisi.TeslimEmailIleBildir="";
KargoGonderisi.TeslimEmail="";
KargoGonderisi.Postrestrant="";
KargoGonderisi.IsYerindeTeslimTel="";
KargoGonderisi.IsTeslimTel="";
KargoGonderisi.UcretiAlicidanTahsil="";
KargoGonderisi.Servis="";
KargoGonderisi.ResmiPulPul="";
KargoGonderisi.UcretOdemeMak="";
KargoGonderisi.UcretOdemeMakBilg="";
KargoGonderisi.KrediKarti="";
KargoGonderisi.PostaCekiHesTahsil="";
KargoGonderisi.Ucret="";
KargoGonderisi.ToplamAdet="";
KargoGonderisi.ToplamUcret="";
KargoGonderisi.UrunKdvYuzdesi="";
KargoGonderisi.UrunAdedi="";
KargoGonderisi.UrunProgramdakiIdd="";
KargoGonderisi.UrunProgramdakiAdi="";
KargoGonderisi.UrunKodu="";
KargoGonderisi.SiparisTarihi="";
// New records start in the first status of the SetSiparisDurumlari list and not in an empty one.
KargoGonderisi.SiparisDurumu="Tedarik Aşamasında";
KargoGonderisi.UrunAdi="";
// The dimension fields default to "0", matching the DEFAULT '0' columns in CreateTable, so they
// remain parseable as numbers.
KargoGonderisi.En="0";
KargoGonderisi.Boy="0";
KargoGonderisi.Yukseklik="0";
KargoGonderisi.Desi="0";
KargoGonderisi.OzelKod="";
KargoGonderisi.FatNo="";
KargoGonderisi.AgirlikGram="";
KargoGonderisi.Tel="";
KargoGonderisi.IslemTarihi="";
KargoGonderisi.IslemSaati="";
KargoGonderisi.LogoInvId="";
KargoGonderisi.UrunBirimFiyatiKdvSiz="";
KargoGonderisi.UrunBirimFiyatiKdvli="";
KargoGonderisi.UrunToplamKdvSiz="";
KargoGonderisi.UrunToplamKdvli="";
KargoGonderisi.KargoFiyatiKdvSiz="";
KargoGonderisi.KargoKdvYuzdesi="";
KargoGonderisi.KargoFiyatiKdvli="";
KargoGonderisi.SiparisFiyatiKdvSiz="";
KargoGonderisi.SiparisFiyatiKdvli="";
KargoGonderisi.VergiDairesi="";
KargoGonderisi.VergiNo="";
KargoGonderisi.OdemeSekli="";
KargoGonderisi.EkHizmet="";
}
/// <summary>
/// Only builds and returns the CREATE TABLE statement; the caller must execute it. Nearly every
/// field is VARCHAR, so amounts, dates and flags are stored as text exactly as the holder carries
/// them.
/// </summary>
public static string CreateTable() {
string sSQL = "";
sSQL = sSQL + "CREATE TABLE qnsy_KargoGonderisi (";
// Idd is the only numeric NOT NULL column. The quoted values SaveInfo and GetInfo use for it are
// converted to integer by SQL Server when compared or inserted.
sSQL = sSQL + "Idd  integer NOT NULL,";
sSQL = sSQL + "MusteriNo VARCHAR(255),";
sSQL = sSQL + "GonAdSoyadUnvan VARCHAR(255),";
sSQL = sSQL + "GonIl VARCHAR(255),";
sSQL = sSQL + "GonIlce VARCHAR(255),";
sSQL = sSQL + "GonAdres1 VARCHAR(255),";
sSQL = sSQL + "GonAdres2 VARCHAR(255),";
sSQL = sSQL + "GonAdres3 VARCHAR(255),";
sSQL = sSQL + "AliciAdSoyadUnvan VARCHAR(255),";
sSQL = sSQL + "AliciIl VARCHAR(255),";
sSQL = sSQL + "AliciIlce VARCHAR(255),";
sSQL = sSQL + "AliciAdres1 VARCHAR(255),";
sSQL = sSQL + "AliciAdres2 VARCHAR(255),";
sSQL = sSQL + "AliciAdres3 VARCHAR(255),";
sSQL = sSQL + "Barkod VARCHAR(255),";
sSQL = sSQL + "Agirlik VARCHAR(255),";
sSQL = sSQL + "AgirlikGram VARCHAR(255),";
sSQL = sSQL + "Kargo VARCHAR(255),";
sSQL = sSQL + "VipKargo VARCHAR(255),";
sSQL = sSQL + "SecimKargo VARCHAR(255),";
sSQL = sSQL + "IhtiraziKayit VARCHAR(255),";
sSQL = sSQL + "SehirIciTeslim VARCHAR(255),";
sSQL = sSQL + "DegerKonulmus VARCHAR(255),";
sSQL = sSQL + "Deger VARCHAR(255),";
sSQL = sSQL + "OdemeSartli VARCHAR(255),";
sSQL = sSQL + "Hv VARCHAR(255),";
sSQL = sSQL + "Pc VARCHAR(255),";
sSQL = sSQL + "OdemeSartliDegeri VARCHAR(255),";
sSQL = sSQL + "AlmaHaberli VARCHAR(255),";
sSQL = sSQL + "TeslimSmsIleBildir VARCHAR(255),";
sSQL = sSQL + "TeslimSmsTel VARCHAR(255),";
sSQL = sSQL + "TeslimEmailIleBildir VARCHAR(255),";
sSQL = sSQL + "TeslimEmail VARCHAR(255),";
sSQL = sSQL + "Postrestrant VARCHAR(255),";
sSQL = sSQL + "IsYerindeTeslimTel VARCHAR(255),";
sSQL = sSQL + "IsTeslimTel VARCHAR(255),";
sSQL = sSQL + "UcretiAlicidanTahsil VARCHAR(255),";
sSQL = sSQL + "Servis VARCHAR(255),";
sSQL = sSQL + "ResmiPulPul VARCHAR(255),";
sSQL = sSQL + "UcretOdemeMak VARCHAR(255),";
sSQL = sSQL + "UcretOdemeMakBilg VARCHAR(255),";
sSQL = sSQL + "KrediKarti VARCHAR(255),";
sSQL = sSQL + "PostaCekiHesTahsil VARCHAR(255),";
sSQL = sSQL + "Ucret VARCHAR(255),";
sSQL = sSQL + "ToplamAdet VARCHAR(255),";
sSQL = sSQL + "ToplamUcret VARCHAR(255),";
sSQL = sSQL + "UrunKdvYuzdesi VARCHAR(255),";
sSQL = sSQL + "UrunAdedi VARCHAR(255),";
// This column and VergiDairesi and VergiNo are narrower than the usual 255 characters. Longer
// values make SQL Server reject the INSERT or UPDATE, which then returns false through ExecuteSql.
sSQL = sSQL + "UrunProgramdakiIdd VARCHAR(20),";
sSQL = sSQL + "UrunProgramdakiAdi VARCHAR(255),";
sSQL = sSQL + "UrunKodu VARCHAR(255),";
sSQL = sSQL + "SiparisTarihi VARCHAR(255),";
sSQL = sSQL + "SiparisDurumu VARCHAR(255),";
sSQL = sSQL + "UrunAdi VARCHAR(255),";
sSQL = sSQL + "En VARCHAR(255) DEFAULT '0',";
sSQL = sSQL + "Boy VARCHAR(255) DEFAULT '0',";
sSQL = sSQL + "Yukseklik VARCHAR(255) DEFAULT '0',";
sSQL = sSQL + "Desi VARCHAR(255) DEFAULT '0',";
sSQL = sSQL + "OzelKod VARCHAR(255),";
sSQL = sSQL + "FatNo VARCHAR(255),";
sSQL = sSQL + "Tel VARCHAR(255),";
sSQL = sSQL + "PostaCekiNo VARCHAR(255),";
sSQL = sSQL + "IslemTarihi VARCHAR(255),";
sSQL = sSQL + "IslemSaati VARCHAR(255),";
sSQL = sSQL + "UrunBirimFiyatiKdvSiz VARCHAR(255),";
sSQL = sSQL + "UrunBirimFiyatiKdvli VARCHAR(255),";
sSQL = sSQL + "UrunToplamKdvSiz VARCHAR(255),";
sSQL = sSQL + "UrunToplamKdvli VARCHAR(255),";
sSQL = sSQL + "KargoFiyatiKdvSiz VARCHAR(255),";
sSQL = sSQL + "KargoKdvYuzdesi VARCHAR(255),";
sSQL = sSQL + "KargoFiyatiKdvli VARCHAR(255),";
sSQL = sSQL + "SiparisFiyatiKdvSiz VARCHAR(255),";
sSQL = sSQL + "SiparisFiyatiKdvli VARCHAR(255),";
sSQL = sSQL + "VergiDairesi VARCHAR(100),";
sSQL = sSQL + "VergiNo VARCHAR(100),";
sSQL = sSQL + "OdemeSekli VARCHAR(255),";
// Unlike the other data columns, LogoInvId is an integer. Text that SQL Server cannot convert
// makes the INSERT or UPDATE fail.
sSQL = sSQL + "LogoInvId INT,";
// The primary key rejects a second row with the same Idd. SaveInfo then reports false and logs the
// message.
sSQL = sSQL + "CONSTRAINT NDX_KARGOGONDERİSİ_IDD PRIMARY KEY (Idd)";
sSQL = sSQL + ");";
return sSQL;
}
}
}
