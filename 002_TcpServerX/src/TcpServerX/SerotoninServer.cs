/*
 * Handles text requests and builds print output from values held in shared static holders.
 * ParseInfoSerotonin reads the command name from the first ';' field of a message. It sets filters
 * or records in the Agency and QnSy holders, calls their list, save or update methods, and returns
 * a reply: a list, OK_SHAKE, OK_INSERT;<id>, EMPTY_LIST or a FAIL code. The Load* methods copy
 * invoice, order and transaction values into document-row holders and work out VAT pointers and
 * amounts; LoadStokInfoByRow reads what LoadCariInfo left in CariHesHar. The print methods either
 * draw PrintInfo through one shared PrintDocument, whose page handler lays out a header and a
 * word-wrapped list, or fill Agency.PrintX and call PrintValues. Almost all state is static and
 * shared, so the order of calls decides what each method sees.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using Agency;

namespace TcpServerX
{
    /// <summary>
    /// Every member except the constructor, strPrintData and WrapText is static, so callers use the
    /// class without an instance and share its static fields as well as the Agency and QnSy
    /// holders.
    /// </summary>
    public class SerotoninServer
    {
        private string strPrintData = "";

        public SerotoninServer()
        {

        }

        /// <summary>
        /// Returns Agency.Yer.YerToplu as it stands; nothing here builds or checks the value.
        /// </summary>
        public static string GetYer()
        {
            return Agency.Yer.YerToplu;
        }

        public static string GetUrun()
        {

            // Joins five Urun values with '|' in a fixed order that the receiver splits by
            // position. Any change to the order, or a '|' inside one of the parts, shifts every
            // later field.
            return Urun.UrunToplu + "|" + Urun.UrunTopluSatisFiyati +
                "|" + Urun.UrunKisaYol + "|" +
                 Urun.UrunTopluGrupAdlari + "|" + Urun.UrunIdToplu;
        }

        public static string GetAlternatif()
        {
            // An empty AlternatifToplu is replaced by a single ';' and stored back, so the reply
            // is not empty and later readers of AlternatifToplu also see ';'.
            if (Alternatifler.AlternatifToplu.Length < 1)
                Alternatifler.AlternatifToplu = ";";
            return Alternatifler.AlternatifToplu;
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling backslashes and then single
        /// quotes. For example, O'Neil becomes O''Neil and a\b becomes a\\b; null gives an empty
        /// string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Takes one request such as COMMAND;arg1;arg2;arg3 and returns the reply text. List
        /// commands reply with the data, EMPTY_LIST or FAIL_LIST / FAIL_LIST_21. The insert and
        /// update commands reply OK_INSERT;&lt;id&gt; or a FAIL_SEROTONIN_... code. Unknown
        /// commands and exceptions reply FAIL2.
        /// </summary>
        public static string ParseInfoSerotonin(string strInfo)
        {
            // An empty message is turned away before any shared state is touched; its reply FAIL
            // is distinct from the FAIL2 used for unknown commands and exceptions.
            if (strInfo.Length < 1) return "FAIL";

            string strReturn = "";
            bool flgSend = false;
            string strInfoType = "";
            string strInfoSpecial = "";
            string strInfoContent = "";
            string strInfoValue = "";
            string strInfoValue2 = "";
            string strInfoValue1 = "";
            string strInfoValue3 = "";
            string strInfoValue4 = "";
            string strInfoValue5 = "";
            string strInfoValue6 = "";
            string strInfoValue7 = "";
            string strInfoValue8 = "";
            string strInfoValue9 = "";
            string strInfoValue10 = "";
            string strInfoValue11 = "";
            string strInfoValue12 = "";
            string strInfoValue13 = "";
            string strInfoValue14 = "0";
            string strInfoValue15 = "";
            string strInfoValue16 = "";
            string strInfoValue17 = "";
            string strInfoValue18 = "";
            string strInfoValue19 = "";
            string strInfoValue20 = "";
            string strInfoValue21 = "";
            string strInfoValue22 = "";
            string strInfoValue23 = "";
            string strInfoValue24 = "";
            string strInfoValue25 = "";
            int recStart;
            int recLast;
            string normalPath = strInfo;
            // aryInfo holds the '|' records of the whole message; only the insert and update cases
            // use it, and they split the message again themselves.
            string[] aryInfo = normalPath.Split('|');
            string[] aryTemp = null;
            string strValue = "";
            string[] arr;
            string temp;
            string[] ary;
            int i, j;
            string[] ary1;

            // Clears the shared QnSy.glblIslem holder at the start of every non-empty request,
            // handshakes included, so nothing from an earlier request stays in it.
            QnSy.glblIslem.ClearInfo();

            temp = strInfo;
            // arr[0] is the command and arr[1] to arr[3] are its arguments by position. Each case
            // reads them again, and an argument that is missing leaves its variable at the default
            // set above.
            arr = temp.Split(';');

            try
            {
                strInfoType = arr[0];
                if (arr.Length > 1)
                    strInfoValue = arr[1];
                if (arr.Length > 2)
                    strInfoValue14 = arr[2];
               
                if (arr.Length > 3)
                    strInfoValue24 = arr[3];


                // Most list cases follow one pattern: set or clear
                // Agency.SearchHolder.FilterString, call the matching GetInfoList or GetInfoStr,
                // and check that class's static ERROR_HOLDER. A non-empty ERROR_HOLDER gives a
                // FAIL reply; otherwise the case returns the result, or EMPTY_LIST when it is
                // shorter than two characters.
                switch (strInfoType)
                {
                    // Lets a client check that the server answers; no argument is read and no
                    // holder is used.
                    case "HAND_SHAKE":
                        return "OK_SHAKE";

                    case "SEROTONIN_GET_CARI_LIST":
                        strReturn = "";
                        Agency.SearchHolder.FilterString = "";
                        strInfoValue6 = "";
                        strInfoValue7 = "";
                        strInfoValue8 = "";
                        strInfoValue9 = "";

                        if (arr.Length > 1)
                            strInfoValue7 = arr[1];
                        if (arr.Length > 2)
                            strInfoValue8 = arr[2];
                        if (arr.Length > 3)
                            strInfoValue9 = arr[3];
                        // Chooses the view the customer list query reads from; it must be set
                        // before GetOnlyCariList runs.
                        Agency.SearchHolder.SqlViewName = "firmalar";

                        // Asterisks typed by the client are stripped, because the LIKE pattern
                        // below supplies its own trailing '%'.
                        strInfoValue7 = strInfoValue7.Replace("*", "");
                        strInfoValue8 = strInfoValue8.Replace("*", "");
                        // Each non-empty argument replaces the filter instead of adding to it, so
                        // the last one wins. Exact TakipKodu (arr[3]) beats the KisaAd prefix
                        // (arr[2]), which beats the TakipKodu prefix (arr[1]). Example:
                        // SEROTONIN_GET_CARI_LIST;AB*;; gives the filter AND ( TakipKodu LIKE
                        // 'AB%').
                        if (strInfoValue7.Length > 0)
                            Agency.SearchHolder.FilterString = " AND ( TakipKodu  LIKE '" + EscapeSqlValue(strInfoValue7) + "%')";
                        if (strInfoValue8.Length > 0)
                            Agency.SearchHolder.FilterString = " AND ( KisaAd  LIKE '" + EscapeSqlValue(strInfoValue8) + "%')";
                        if (strInfoValue9.Length > 0)
                            Agency.SearchHolder.FilterString = " AND ( TakipKodu  = '" + EscapeSqlValue(strInfoValue9) + "')";

                        strReturn = Agency.glblFirma.GetOnlyCariList();

                        // Only this case replies FAIL_LIST; the other list cases use FAIL_LIST_21.
                        if (Agency.Firma.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST";

                        // A result of zero or one character is treated as no data.
                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";


                    case "SEROTONIN_GET_FIRMA_HIZMET_NOKTASI_LIST":
                        strReturn = "";
                        Agency.SearchHolder.FilterString = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz
                        if (arr.Length > 2)
                            strInfoValue10 = arr[2];
                        if (arr.Length > 3)
                            strInfoValue12 = arr[3];

                        // If both arguments are given, the exact Kodu match from arr[3] replaces
                        // the Adi prefix filter from arr[2].
                        if (strInfoValue10.Length > 0)
                            Agency.SearchHolder.FilterString = " AND Adi LIKE '" + EscapeSqlValue(strInfoValue10) + "%'";
                        if (strInfoValue12.Length > 0)
                            Agency.SearchHolder.FilterString = " AND ( Kodu  = '" + EscapeSqlValue(strInfoValue12) + "')";

                        strReturn = Agency.glblFirmaHizmetNoktasi.GetInfoList();

                        if (Agency.FirmaHizmetNoktasi.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    // Takes no arguments; clearing the filter returns the whole list.
                    case "SEROTONIN_GET_SUBE_LIST":
                        strReturn = "";
                        Agency.SearchHolder.FilterString = "";
                        strReturn = Agency.glblSube.GetInfoList();

                        if (Agency.Sube.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_PERSONEL_LIST":
                        strReturn = "";
                        Agency.SearchHolder.FilterString = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz
                        if (arr.Length > 2)
                            strInfoValue11 = arr[2];

                        if (arr.Length > 3)
                            strInfoValue12 = arr[3];

                        // If both are given, the exact TakipKodu from arr[3] replaces the Ad
                        // prefix filter from arr[2].
                        if (strInfoValue11.Length > 0)
                            Agency.SearchHolder.FilterString = " AND Ad LIKE '" + EscapeSqlValue(strInfoValue11) + "%'";
                        if (strInfoValue12.Length > 0)
                            Agency.SearchHolder.FilterString = " AND ( TakipKodu  = '" + EscapeSqlValue(strInfoValue12) + "')";

                        strReturn = Agency.glblPersonel.GetInfoList();

                        if (Agency.Personel.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_BEKLEME_NEDENI_LIST":
                        strReturn = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        // This case and the zone case do not assign SearchHolder.FilterString
                        // before calling GetInfoList.
                        strReturn = Agency.glblBeklemeNedeni.GetInfoList();

                        if (Agency.BeklemeNedeni.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_ROTA_LIST":
                        strReturn = "";
                        Agency.SearchHolder.FilterString = "";
                        strReturn = Agency.glblRota.GetInfoList();

                        if (Agency.Rota.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_ZONE_LIST":
                        strReturn = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        strReturn = Agency.glblZone.GetInfoList();

                        if (Agency.Zone.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_CIT_OPERASYON_TURU_LIST":
                        strReturn = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        if (arr.Length > 2)
                            strInfoValue3 = arr[2];

                        // Kategori must equal arr[2] exactly; with no arr[2], this case does not
                        // assign the filter.
                        if (strInfoValue3.Length > 0)
                            Agency.SearchHolder.FilterString = " AND Kategori = '" + EscapeSqlValue(strInfoValue3) + "'";

                        strReturn = Agency.glblCitOperasyonTuru.GetInfoList();

                        if (Agency.CitOperasyonTuru.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_URUN_GRUP":
                        strReturn = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        Agency.SearchHolder.FilterString = "";

                        strReturn = Agency.glblUrunGrup.GetInfoList();

                        if (Agency.UrunGrup.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_IL_LIST":
                        strReturn = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        Agency.SearchHolder.FilterString = "";

                        // Il and glblIl are named without the Agency prefix, unlike the other
                        // cases, so they resolve through the using Agency directive or the
                        // enclosing namespace.
                        strReturn = glblIl.GetInfoList();

                        if (Il.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_ISLEM_TIPI":
                        strReturn = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        Agency.SearchHolder.FilterString = "";

                        strReturn = Agency.glblIslemTipi.GetInfoList();

                        if (Agency.IslemTipi.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_KAYIT_DURUMLARI":
                        strReturn = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        Agency.SearchHolder.FilterString = "";

                        strReturn = Agency.glblKayitDurumlari.GetInfoList();

                        if (Agency.KayitDurumlari.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_DOVIZ_CINSLERI":
                        strReturn = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        Agency.SearchHolder.FilterString = "";

                        strReturn = Agency.glblDovizCinsleri.GetInfoList();

                        if (Agency.DovizCinsleri.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_ISEMRI_LIST":
                        strReturn = "";

                        Agency.SearchHolder.FilterString = "";

                        // Limits the list to the NormalAcikIs status, passed as the enum's integer
                        // value in text form.
                        strReturn = Agency.glblIsEmri.GetInfoList(((int)Agency.KayitDurumlari.kayitDurumlari1.NormalAcikIs).ToString());

                        if (Agency.IsEmri.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_ISEMRI_INFO":
                        strReturn = "";
                        Agency.SearchHolder.FilterString = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        if (arr.Length > 2)
                            strInfoValue13 = arr[2];
                        if (arr.Length > 3)
                            strInfoValue12 = arr[3];

                        // arr[2] carries the id of the one record asked for.
                        strReturn = Agency.glblIsEmri.GetInfoStr(strInfoValue13);

                        if (Agency.IsEmri.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_MALTESLIMI_IRSALIYE_LIST":
                        strReturn = "";

                        Agency.SearchHolder.FilterString = "";

                        // Lists only OdendiTamamlanmis records, which is the status the insert
                        // case below gives to new records.
                        strReturn = Agency.glblMalTeslimi.GetInfoList(((int)Agency.KayitDurumlari.kayitDurumlari1.OdendiTamamlanmis).ToString());

                        if (Agency.MalTeslimi.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    case "SEROTONIN_GET_MALTESLIMI_IRSALIYE_INFO":
                        strReturn = "";
                        Agency.SearchHolder.FilterString = "";

                        if (arr.Length > 1)
                            strInfoValue = arr[1];//0 i standart olarak action atıyor onuda boz

                        if (arr.Length > 2)
                            strInfoValue13 = arr[2];
                        if (arr.Length > 3)
                            strInfoValue12 = arr[3];

                        strReturn = Agency.glblMalTeslimi.GetInfoStr(strInfoValue13);

                        if (Agency.MalTeslimi.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";

                        if (strReturn.Length > 1)
                            return strReturn;
                        else
                            return "EMPTY_LIST";

                    // The message is a ';' header record, then blocks joined by ':OBJECT:', each
                    // starting with :MUHUR:, :BEYAN: or :SIGORTA:. Within a block, rows are split
                    // by '|' and fields by ';'.
                    case "SEROTONIN_INSERT_CIT":

                        // The raw message is logged to logMobile.txt before parsing, so a failed
                        // insert can be traced back to its input.
                        QnSy.glblFunc.SaveToLog(strInfo, "logMobile.txt");

                        normalPath = strInfo;
                        aryInfo = normalPath.Split('|');

                        // -1 is the id reported if no header id is set. After a successful save it
                        // becomes the header's BelgeIdd, which every detail row is linked to.
                        strInfoValue25 = "-1";

                        recStart = 0;
                        if (aryInfo.Length == 1)
                            recStart = aryInfo.Length;
                        else
                            recStart = aryInfo.Length - 1;

                        // Header fields are everything before the first '|'. Field 0 is the
                        // command name itself, so SetObject receives the full ';' list including
                        // it.
                        strValue = aryInfo[0];
                        aryTemp = strValue.Split(';');

                        // The order matters: clear, load the fields, apply defaults, set the
                        // status, compute the service price, then save. The status is set after
                        // SetDefaultValues, so this value is in place when the price is computed
                        // and the record saved.
                        Agency.glblMalTeslimi.ClearInfo();
                        Agency.glblMalTeslimi.SetObject(aryTemp);
                        Agency.glblMalTeslimi.SetDefaultValues();
                        Agency.MalTeslimi.KayitDurumlariIdd = ((int)Agency.KayitDurumlari.kayitDurumlari1.OdendiTamamlanmis).ToString();
                        Agency.glblMalTeslimi.HizmetFiyatiniHesapla();

                        // Detail rows are written only after the header is saved, because they
                        // need its BelgeIdd. A linked work order (non-empty IsEmriIdd) is then
                        // updated from this delivery.
                        if (Agency.glblMalTeslimi.SaveInfo())
                        {
                            strInfoValue25 = Agency.MalTeslimi.BelgeIdd;
                            if (Agency.MalTeslimi.IsEmriIdd.Length > 0)
                            {
                                Agency.glblIsEmri.UpdateInfoLocalAndWebFromMalTeslimAlma(Agency.MalTeslimi.IsEmriIdd);
                            }
                        }
                        else
                        {
                            return "FAIL_SEROTONIN_INSERT_CIT;";
                        }

                        //cit hareketleri
                        normalPath = strInfo;
                        // The second split yields the header part first, which matches no prefix
                        // below and is skipped, then one part per block. Example:
                        // H|:OBJECT::MUHUR:a;b|c;d gives 'H|' and ':MUHUR:a;b|c;d', and the block
                        // yields the rows ':MUHUR:a;b' and 'c;d'.
                        ary = normalPath.Split(new string[] { ":OBJECT:" }, System.StringSplitOptions.None);

                        recLast = ary.Length;

                        QnSy.glblFunc.SaveToLog("OBJE SAYISI : " + recLast, "logMobile.txt");

                        for (i = 0; i < recLast; i++)
                        {
                            QnSy.glblFunc.SaveToLog("OBJE " + i + ": " + ary[i], "logMobile.txt");

                            //MÜHÜR BİLGİLERİ
                            if (ary[i].StartsWith(":MUHUR:"))
                            {
                                normalPath = ary[i];
                                aryInfo = normalPath.Split('|');

                                // Every '|' row of the block is passed on, including the first,
                                // whose first ';' field still starts with the :MUHUR: marker.
                                recStart = aryInfo.Length;

                                for (j = 0; j < recStart; j++)
                                {
                                    temp = aryInfo[j];
                                    arr = temp.Split(';');

                                    QnSy.glblFunc.SaveToLog("SATIR : " + j + " -- " + aryInfo[j], "logMobile.txt");

                                    Agency.glblMalTeslimiMuhur.ClearInfo();
                                    // Seal rows receive both the header id and its BelgeNo; the
                                    // BEYAN and SIGORTA rows receive only the id.
                                    Agency.glblMalTeslimiMuhur.SetObject(arr, strInfoValue25, Agency.MalTeslimi.BelgeNo);
                                    if (Agency.glblMalTeslimiMuhur.SaveInfo())
                                    {
                                        strInfoValue = Agency.MalTeslimiMuhur.Idd;
                                    }
                                    else
                                    {
                                        // The first failing row ends the request; the header and
                                        // rows already saved are not undone here.
                                        return "FAIL_SEROTONIN_INSERT_CIT_LINES_MUHUR;";
                                    }
                                }

                            }
                            else if (ary[i].StartsWith(":BEYAN:"))
                            {
                                normalPath = ary[i];
                                aryInfo = normalPath.Split('|');

                                recStart = aryInfo.Length;

                                for (j = 0; j < recStart; j++)
                                {
                                    temp = aryInfo[j];
                                    arr = temp.Split(';');

                                    QnSy.glblFunc.SaveToLog("SATIR : " + j + " -- " + aryInfo[j], "logMobile.txt");

                                    Agency.glblMalTeslimiBeyanDeger.ClearInfo();
                                    Agency.glblMalTeslimiBeyanDeger.SetObject(arr, strInfoValue25);
                                    if (Agency.glblMalTeslimiBeyanDeger.SaveInfo())
                                    {
                                        strInfoValue = Agency.MalTeslimiBeyanDeger.Idd;
                                    }
                                    else
                                    {
                                        return "FAIL_SEROTONIN_INSERT_CIT_LINES_BEYAN;";
                                    }
                                }
                            }
                            else if (ary[i].StartsWith(":SIGORTA:"))
                            {
                                normalPath = ary[i];
                                aryInfo = normalPath.Split('|');

                                recStart = aryInfo.Length;

                                for (j = 0; j < recStart; j++)
                                {
                                    temp = aryInfo[j];
                                    arr = temp.Split(';');

                                    QnSy.glblFunc.SaveToLog("SATIR : " + j + " -- " + aryInfo[j], "logMobile.txt");

                                    Agency.glblMalTeslimiSigortaDeger.ClearInfo();
                                    Agency.glblMalTeslimiSigortaDeger.SetObject(arr, strInfoValue25);
                                    if (Agency.glblMalTeslimiSigortaDeger.SaveInfo())
                                    {
                                        strInfoValue = Agency.MalTeslimiSigortaDeger.Idd;
                                    }
                                    else
                                    {
                                        return "FAIL_SEROTONIN_INSERT_CIT_LINES_SIGORTA;";
                                    }
                                }
                            }


                        }

                        // The success reply carries the new header id; for example, a BelgeIdd of
                        // 123 gives OK_INSERT;123.
                        return "OK_INSERT;" + strInfoValue25;

                    // Parses the header as the insert case does, but marks it OdendiKismenYapilmis
                    // and calls UpdateTeslimEtmeInfoFromPalm instead of SaveInfo; no ':OBJECT:'
                    // blocks are read.
                    case "SEROTONIN_UPDATE_CIT_TESLIM_ALMA":

                        QnSy.glblFunc.SaveToLog(strInfo, "logMobile.txt");

                        normalPath = strInfo;
                        aryInfo = normalPath.Split('|');

                        strInfoValue25 = "-1";

                        recStart = 0;
                        if (aryInfo.Length == 1)
                            recStart = aryInfo.Length;
                        else
                            recStart = aryInfo.Length - 1;

                        strValue = aryInfo[0];
                        aryTemp = strValue.Split(';');

                        Agency.glblMalTeslimi.ClearInfo();
                        Agency.glblMalTeslimi.SetObject(aryTemp);
                        Agency.glblMalTeslimi.SetDefaultValues();
                        Agency.MalTeslimi.KayitDurumlariIdd = ((int)Agency.KayitDurumlari.kayitDurumlari1.OdendiKismenYapilmis).ToString();

                        // The work order is updated only if the delivery update succeeds.
                        if (Agency.glblMalTeslimi.UpdateTeslimEtmeInfoFromPalm())
                        {
                            Agency.glblIsEmri.UpdateInfoLocalAndWebFromMalTeslimEtme(Agency.MalTeslimi.IsEmriIdd);
                        }
                        else
                        {
                            return "FAIL_SEROTONIN_UPDATE_CIT_TESLIM_ALMA;";
                        }


                        // strInfoValue25 is not changed in this case, so the success reply is
                        // OK_INSERT;-1.
                        return "OK_INSERT;" + strInfoValue25;

                    // An unknown command breaks out and ends with FAIL2 below.
                    default:
                        break;
                }
                
             
            }
            catch (Exception ex)
            {
                // An exception in any case is logged with code K-J-20 and the raw message, and the
                // request then ends with FAIL2, the same reply as an unknown command.
                Agency.GlblFuncs.SaveToErrorLog("HATA [K-J-20] : " + ex.Message + " Info Str : " + strInfo);
             
            }

            return "FAIL2";
        }

        /// <summary>
        /// Copies the current QnSy.Islem transaction into the shared Agency.Operations holder:
        /// common fields first, then the fields for actionType. Only "sell" and "payment" are
        /// handled. Any other value sets just the common fields and leaves the rest as an earlier
        /// call stored them.
        /// </summary>
        public static void LoadTheHoldersNEW(string actionType)
        {
           
            Agency.KX.holderx[0] = QnSy.Islem.Idd;    //Id
            Agency.Operations.YerKisiAdi = QnSy.Islem.Place;  //yer id
            Agency.Operations.IslemTarihi = QnSy.glblFunc.GetCurrentDate();   // işlemTarihi
            Agency.Operations.IslemSaati = QnSy.glblFunc.GetCurrentTime();   //işlemSaati
            Agency.Operations.Durum = "1";    //durum
            Agency.Operations.KullaniciIdd = QnSy.Islem.UserId ; // kullan
            Agency.Operations.KullaniciAdiSoyadi = QnSy.Islem.UserName;   //kullaniciadisoyadı
            Agency.Operations.AciklamaSatir = "";    //aciklama
            Agency.Operations.SesId = Agency.glblOperatios.GetSesIdByPlaceName(QnSy.Islem.Place);//ses
            // An empty department id is stored as "0".
            if (QnSy.Islem.DepartmanId.Length > 0)
                Agency.Operations.DepartmanId = QnSy.Islem.DepartmanId;//departman
            else
                Agency.Operations.DepartmanId = "0";
            Agency.Operations.KisiSayisi = QnSy.Islem.KisiSayisi;//kisisayisi
            // Card types are stored as the integer value of the BarkodTipi enum in text form: Palm
            // for this card and Diger for the other card.
            Agency.Operations.KartTipi = ((int)Agency.BarkodEntry.BarkodTipi.Palm).ToString();//kartTip
            Agency.Operations.KarsiKartTipi = ((int)Agency.BarkodEntry.BarkodTipi.Diger).ToString();  //karsiKartTipi

            switch (actionType)
            {
                // A sale copies product, price, quantity, total and units from the transaction and
                // marks the row OrderSent; tips and line discount are fixed at "0".
                case "sell":
                    Agency.Operations.IslemTuru = "Satis";  // islemTuru
                    Agency.Operations.UrunId = QnSy.Islem.ProductId ;    // urunId
                    Agency.Operations.UrunAdi = QnSy.Islem.ProductName;   //urunadi
                    Agency.Operations.Fiyat =QnSy.Islem.SellPrice ;    //fiyat
                    Agency.Operations.Adet = QnSy.Islem.Unit;     //adet
                    Agency.Operations.Toplam =QnSy.Islem.Total ;    //toplam
                    Agency.Operations.HedefDepoAdi = "";      //hedefdepoadi
                    Agency.Operations.t10 = "0";    //10
                    Agency.Operations.t11 = "";     //11
                    Agency.Operations.Tips = "0";       //tips

                    Agency.Operations.orgProdUnit = QnSy.Islem.OrgOlcu;  //xx1
                    Agency.Operations.usedProdUnit = QnSy.Islem.Olcu;     //xx2
                    Agency.Operations.sts = ((int)Agency.OperationsHolder.OperationStatus.OrderSent).ToString();     //sts
                    Agency.Operations.Alternatif = QnSy.Islem.Alternatifler;   //alternatif
                    Agency.Operations.Indirim = "0";     //satırindirim
                    Agency.Operations.Aciklama = "";

                    break;
                // A payment is stored as a one-unit row. The payment type is the product name, the
                // paid amount is both price and total, and the row is marked PaymentSent.
                case "payment":

                    Agency.Operations.IslemTuru = "Odeme";  // islemTuru
                    Agency.Operations.UrunId = "Id:1111";    // urunId
                    Agency.Operations.UrunAdi = QnSy.Islem.PayType;   //urunadi
                    Agency.Operations.Fiyat = QnSy.Islem.Payed;    //fiyat
                    Agency.Operations.Adet = "1";     //adet
                    Agency.Operations.Toplam = QnSy.Islem.Payed;    //toplam
                    Agency.Operations.HedefDepoAdi = "0";      //hedefdepoadi
                    Agency.Operations.t10 = "xxxxx";    //10
                    Agency.Operations.t11 = "xxxxx";     //11
                    double dblValue = 0;
                    if (QnSy.Islem.Tips.Length > 0)
                        dblValue = Convert.ToDouble(QnSy.Islem.Tips);
                    Agency.Operations.Tips = dblValue.ToString();       //tips
                    Agency.Operations.orgProdUnit = "0";  //xx1
                    Agency.Operations.usedProdUnit = "0";     //xx2
                    Agency.Operations.sts = ((int)Agency.OperationsHolder.OperationStatus.PaymentSent).ToString();     //sts
                    Agency.Operations.Alternatif = "Normal";   //alternatif
                    double dblIndirim = 0;
                    if (QnSy.Islem.Indirim.Length > 0)
                        dblIndirim = Convert.ToDouble(QnSy.Islem.Indirim);
                    Agency.Operations.Indirim = dblIndirim.ToString();     //satırindirim
                    Agency.Operations.Aciklama = QnSy.Islem.Aciklama;

                    break;


                default:
                    break;
            }

        }

        static string msgStr = "";
        /// <summary>
        /// Page title; printDoc_PrintPage sets it on each page, and PrintMikroFatura also assigns
        /// it.
        /// </summary>
        static string formHeader = "";
        /// <summary>
        /// One PrintDocument is shared by every print call, so PrinterSettings.PrinterName carries
        /// over from one call to the next.
        /// </summary>
        static PrintDocument printDoc = new PrintDocument();

        /// <summary>
        /// Prints PrintInfo through printDoc according to PrintInfo.PrintType: "Print" sends it to
        /// the printer, "PreView" opens a modal preview, and any other value prints nothing.
        /// PrintInfo.Header and PrintInfo.Info must be filled first, because the page handler reads
        /// them.
        /// </summary>
        public static void PrintBill()
        {
            // Removing the handler before adding it keeps exactly one subscription however often
            // this runs; removing a handler that is not attached does nothing.
            printDoc.PrintPage -=
                    new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrintPage +=
                    new PrintPageEventHandler(printDoc_PrintPage);
            if (PrintInfo.PrintType.Equals("Print"))
            {
                PrintDialog dlg = new PrintDialog();
                dlg.Document = printDoc;
                // Print() is called directly, so the job uses printDoc's current PrinterSettings.
                printDoc.Print();
            }
            else if (PrintInfo.PrintType.Equals("PreView"))
            {
                PrintPreviewDialog dlg = new PrintPreviewDialog();
                dlg.Document = printDoc;
                // ShowDialog blocks until the preview window is closed.
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Prints one job per entry in printerList. The lines for printer i come from layer i of
        /// prntLinesMultiPrinter: rows of [name, amount, alternative] ending at the first row whose
        /// name is null, as filled by AddToPrinterList.
        /// </summary>
        public static void PrintInfoFromMultiPrinter(ArrayList printerList,
       ref string[,,] prntLinesMultiPrinter)
        {
            #region opt-a

            printDoc.PrintPage -=
                       new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrintPage +=
                       new PrintPageEventHandler(printDoc_PrintPage);


            for (int i = 0; i < printerList.Count; i++)
            {
                string strPNM = printerList[i].ToString();

                // A blank entry falls back to the default printer name. If that is empty too,
                // printDoc keeps the printer set in the previous pass or call.
                if (strPNM.Trim().Length > 0)
                    printDoc.PrinterSettings.PrinterName = strPNM;
                else
                {
                    strPNM = QnSy.glblFunc.GetDefaultPrinterName_II();
                    if (strPNM.Length > 0)
                        printDoc.PrinterSettings.PrinterName = strPNM;
                }


                // i1 is the row capacity of a layer and i2 its column count; PrintInfo.Info gets
                // the same shape.
                int i1 = prntLinesMultiPrinter.GetLength(1);
                int i2 = prntLinesMultiPrinter.GetLength(2);


                // The print mode is read again from QnSy.PropX.PrintType on every pass.
                PrintInfo.PrintType = QnSy.PropX.PrintType;

                PrintInfo.Header = null;
                PrintInfo.Header = new string[2];

                PrintInfo.Header[0] = QnSy.Islem.Place;

                PrintInfo.Header[1] = QnSy.Islem.UserName;


                PrintInfo.Info = null;
                PrintInfo.Info = new string[i1, i2];

                // Copies columns 0 to 2 until the first null name; the rows after it stay null,
                // and PrintList skips rows with a null first column.
                for (int i3 = 0; i3 < i1; i3++)
                {
                    if (prntLinesMultiPrinter[i, i3, 0] == null)
                    {
                        break;
                    }

                    PrintInfo.Info[i3, 0] = prntLinesMultiPrinter[i, i3, 0];
                    PrintInfo.Info[i3, 1] = prntLinesMultiPrinter[i, i3, 1];
                    PrintInfo.Info[i3, 2] = prntLinesMultiPrinter[i, i3, 2];
                }

                PrintInfo.Bottom = null;
                PrintInfo.Bottom = new string[1];
                PrintInfo.Bottom[0] = "";

                // Each printer gets its own job before the loop moves on; in preview mode each
                // preview must be closed before the next one opens.
                PrintBill();


            }


            #endregion
        }

        /// <summary>
        /// Draws the whole output on one page, because the handler never sets HasMorePages. The
        /// title is at (50,10); label and value rows are 30 units apart, with labels at x 10 and
        /// values at x 90. So Yer is at y 76, Kişi at 106 and Tarih at 136, and the list starts at
        /// 166.
        /// </summary>
        private static void printDoc_PrintPage(object sender,
               PrintPageEventArgs e)
        {
            float fontHeight = 13;

            float fontHeight2 = 10;

            string strPrintFont = "Arial";
            // The title is set here on every page, so a value another method left in formHeader
            // does not reach this page.
            formHeader = "SİPARİŞ FiŞi";

            Font ArialFont = new Font(strPrintFont, fontHeight2);
            Font ArialFontSmall = new Font(strPrintFont, fontHeight2,
               FontStyle.Bold);

            Font ArialFontBold = new Font(strPrintFont, fontHeight2,
               FontStyle.Bold);
            Font ArialFontBigB = new Font(strPrintFont, fontHeight,
               FontStyle.Bold);

            float startPosision = 46;
            float startPosisionHeader = 135;
            float startPosisionMidle = 255;

            float startScore1 = 10;
            float startScore2 = 10;


            int i2 = 0;
            int lastIndexStr = 0;
            string countStr = "";

            int rowDis = 30;
            int spaceDis = 400;

            // Date and time here are not zero-padded (9:5:3, for example), unlike GetCurDate and
            // GetCurTime.
            string mDate = System.DateTime.Now.Year + "-"
                + System.DateTime.Now.Month + "-"
                + System.DateTime.Now.Day;
            string mTime = System.DateTime.Now.Hour + ":"
                  + System.DateTime.Now.Minute + ":"
                  + System.DateTime.Now.Second;
            int rowMaxpCnt = 70;

            int leftM = e.MarginBounds.Left;
            int topM = e.MarginBounds.Top;


            e.Graphics.DrawString(formHeader, ArialFontBigB, Brushes.Black,
                50 , 10);



            startPosisionHeader = startPosision + rowDis;
            e.Graphics.DrawString("Yer", ArialFontBold, Brushes.Black,
                           startScore1, startPosisionHeader);
            e.Graphics.DrawString(PrintInfo.Header[0], ArialFont, Brushes.Black,
              startScore1 + 80, startPosisionHeader);

            startPosisionHeader += rowDis;
            e.Graphics.DrawString("Kişi", ArialFontBold, Brushes.Black,
                           startScore1, startPosisionHeader);
            e.Graphics.DrawString(PrintInfo.Header[1], ArialFont, Brushes.Black,
              startScore1 + 80, startPosisionHeader);

            startPosisionHeader += rowDis;

            e.Graphics.DrawString("Tarih", ArialFontBold, Brushes.Black,
                           startScore1, startPosisionHeader);
            e.Graphics.DrawString(mDate + " " + mTime, ArialFont, Brushes.Black,
           startScore1 + 80, startPosisionHeader);


            startPosisionHeader += rowDis;

            // PrintList moves startPosisionHeader past every row it draws through the ref
            // parameter, so the closing line lands below the list.
            PrintList(e, ref startScore1, ref startPosisionHeader,
          PrintInfo.Info);

            startPosisionHeader += rowDis;

            // A 730-unit rule starting at x 10 ends the page 30 units below the last row.
            e.Graphics.DrawLine(Pens.Black, startScore1, startPosisionHeader,
               startScore1 + 730, startPosisionHeader);


        }

        /// <summary>
        /// Draws row 0 of strInfo as a bold heading from columns 0 to 3. Each later row with a
        /// non-null first column is drawn as three columns at x, x+110 and x+130. Column 2 is
        /// word-wrapped at 18 characters, and a row takes 20 units plus 20 per extra line. y is
        /// advanced through ref so the caller knows where the list ends.
        /// </summary>
        private static void PrintList(PrintPageEventArgs e,
          ref float x, ref float y, string[,] strInfo)
        {

            float fontHeight = 9;
            string strPrintFont = "Tahoma";

            Font ArialFont = new Font(strPrintFont, fontHeight);
            Font ArialFontBold = new Font(strPrintFont, fontHeight,
                   FontStyle.Bold);

            string strCnt = "";
            string strProd = "";
            string strAmount = "";
            string strPrice = "";

            string strPrice2 = "";



            // The heading reads column 0, tab, column 1, '-', column 2, tab, column 3, so strInfo
            // needs at least four columns.
            string strList11 = strInfo[0, 0];
            strList11 = strList11 + "\t" + strInfo[0, 1];
            strList11 = strList11 + "-" + strInfo[0, 2];
            strList11 = strList11 + "\t" + strInfo[0, 3];

            e.Graphics.DrawString(strList11, ArialFontBold,
             Brushes.Black, x , y);

            y = y + 20;

            int rowMaxpCnt = strInfo.GetLength(0) - 1;
            // Rows start at 1 because row 0 was the heading.
            for (int i = 1; i <= strInfo.GetLength(0) - 1;
                 i++)
            {
                // A row with a null name is skipped without moving y, so it leaves no gap.
                if (strInfo[i, 0] == null)
                {
                    continue;
                }

                int widthX = 110;
                int widthXII = 130;
                int widthXIII = 100;
                int widthXIV = 440;

                string str23 = "", str20 = "", str21 = "", str22 = "", str24 = "";

                strCnt = "";

                strProd = strInfo[i, 0];
                strAmount = strInfo[i, 1];
                strPrice = strInfo[i, 2];

                str24 = str23 = str22 = str21 = str20 = "";

                int cLineH = 0;

                // Wrapped lines are joined with '\n' so one DrawString call stacks them, and at
                // most seven are kept. Example: 'one two three four five six' wraps to 'one two
                // three four' and 'five six', so cLineH is 20 and y grows by 40.
                string[] strArry = Wrapper2(strPrice, 18);
                if (strArry.Length > 0)
                {
                    strPrice = strArry[0];
                }
                if (strArry.Length > 1)
                {
                    strPrice = strPrice + "\n" + strArry[1].ToString();
                    cLineH += 20;
                }
                if (strArry.Length > 2)
                {
                    strPrice = strPrice + "\n" + strArry[2].ToString();
                    cLineH += 20;
                }
                if (strArry.Length > 3)
                {
                    strPrice = strPrice + "\n" + strArry[3].ToString();
                    cLineH += 20;
                }
                if (strArry.Length > 4)
                {
                    strPrice = strPrice + "\n" + strArry[4].ToString();
                    cLineH += 20;
                }
                if (strArry.Length > 5)
                {
                    strPrice = strPrice + "\n" + strArry[5].ToString();
                    cLineH += 20;
                }
                if (strArry.Length > 6)
                {
                    strPrice = strPrice + "\n" + strArry[6].ToString();
                    cLineH += 20;
                }

                // Empty cells are printed as '--' so a missing value is visible on paper.
                if (strProd.Length < 1) 
                    strProd = "--";
                if (strAmount.Length < 1) 
                    strAmount = "--";
                if (strPrice.Length < 1) 
                    strPrice = "--";
                if (str20.Length < 1) 
                    str20 = "--";
                if (str21.Length < 1) 
                    str21 = "--";

                e.Graphics.DrawString(strProd + "  ", ArialFont,
                  Brushes.Black, x, y);

                e.Graphics.DrawString(strAmount + "  ", ArialFont,
                  Brushes.Black, x + widthX, y);



                e.Graphics.DrawString(strPrice + "  ", ArialFont,
                 Brushes.Black, x + widthXII, y);





                y = y + cLineH + 20;


            }
        }

        /// <summary>
        /// Splits text into lines of at most maxWidth characters where word breaks allow. Any
        /// line-break style becomes '\n' and tabs become spaces. Each original line that fits is
        /// kept unchanged, and longer lines go through BreakLines. An empty text gives one empty
        /// line.
        /// </summary>
        private static string[] Wrapper2(string originalText, int maxWidth)
        {
            originalText = originalText.Replace("\r\n", "\n");
            originalText = originalText.Replace("\r", "\n");
            originalText = originalText.Replace("\t", " ");
            string[] origSentences = originalText.Split('\n');

            ArrayList wrapped = new ArrayList();

            for (int i = 0; i < origSentences.Length; i++)
            {

                if (origSentences[i].Length <= maxWidth)
                {
                    wrapped.Add(origSentences[i]);
                }
                else
                {
                    string[] wrappedInThePast = BreakLines(origSentences[i], maxWidth);
                    for (int j = 0; j < wrappedInThePast.Length; j++)
                    {
                        wrapped.Add(wrappedInThePast[j]);
                    }
                }
            }

            string[] retVal = new string[wrapped.Count];
            wrapped.CopyTo(retVal, 0);

            return retVal;
        }

        /// <summary>
        /// Greedy word wrap: words join the current line while it stays within maxWidth. When the
        /// next word would overflow, the line is emitted and that word starts the next line. With
        /// maxWidth 7, 'aaa bbb ccc' gives 'aaa bbb' and 'ccc'. A single word longer than maxWidth
        /// gets a line of its own and is not cut.
        /// </summary>
        private static string[] BreakLines(string originalText, int maxWidth)
        {
            string[] words = originalText.Split(' ');
            int curArrInd = 0;
            string curLine = "";
            ArrayList wrapped = new ArrayList();

            while (curArrInd < words.Length)
            {
                // Empty tokens come from leading or repeated spaces and are skipped; when the last
                // token is empty, the pending line is emitted here because the emit below is not
                // reached.
                if (words[curArrInd] == "")
                {
                    curArrInd++;

                    if (curArrInd == words.Length)
                    {
                        wrapped.Add(curLine);
                    }
                    continue;
                }


                // curLineL keeps the line as it was before this word, to fall back to if the word
                // overflows.
                string curLineL = curLine;

                if (curLine == "")
                    curLine = words[curArrInd];
                else
                    curLine = curLine + " " + words[curArrInd];

                if (curLine.Length <= maxWidth)
                {
                    curArrInd++;

                    if (curArrInd == words.Length)
                    {
                        wrapped.Add(curLine);
                    }
                }
                else if (curLineL == "")
                {
                    // The line was empty before this word, so the word alone exceeds maxWidth and
                    // is emitted whole.
                    wrapped.Add(curLine);
                    curLine = "";
                    curArrInd++;
                }
                else
                {
                    // curArrInd is not advanced, so the overflowing word is tried again on a fresh
                    // line in the next pass.
                    wrapped.Add(curLineL);
                    curLine = "";
                }
            }
            string[] retVal = new string[wrapped.Count];
            wrapped.CopyTo(retVal, 0);

            return retVal;
        }

        private string WrapText(string strInfo, int wrpCnt)
        {
            string resultTxt = "";

            if (strInfo.Length <= wrpCnt)
            {
                resultTxt = strInfo;

            }
            else
            {
                string[] aryTemp = strInfo.Split(' ');
            }

            return resultTxt;
        }


        /// <summary>
        /// Fills the CariHesHar holder from the MikroFatura values for a document of type
        /// PerakendeSatisFaturasi: series and number, dates, account code, VAT pointer and amount,
        /// subtotal, total, maturity and discount. It must run before LoadStokInfoByRow, which
        /// copies date, series, number and record number from CariHesHar.
        /// </summary>
        public static void LoadCariInfo()
        {
            double totalPrint = 0;
            double kdvTotal = 0;
            double tutar = 0;

            // GetCurDate gives yyyy-MM-dd, so removing the dashes leaves yyyyMMdd.
            string curDateX = GetCurDate();
            curDateX = curDateX.Replace("-", "");
            string curTimeX = GetCurTime();
            curTimeX = curTimeX.Replace("-", "");


            tutar = Convert.ToDouble(MikroFatura.GenelToplam);

            CariHesHar.cha_miktari = "0";
            CariHesHar.cha_cinsi = ((int)MikroDbEntry.EvrakTipi.PerakendeSatisFaturasi).ToString();
            CariHesHar.cha_cari_cins = "0";
            CariHesHar.cha_tpoz = "0";
            CariHesHar.cha_karsid_kur = "1";
            CariHesHar.cha_kasa_hizmet = "0";
            CariHesHar.cha_evrakno_seri = QnSy.PropX.SeriName;
            CariHesHar.cha_evrakno_sira = curTimeX.Replace(":","");
            // The time-based number set just above is replaced by the value GetMaxRecordNoOfSeri
            // returns for the series.
            CariHesHar.cha_evrakno_sira =
                 glblCariHesapHaraketleri.GetMaxRecordNoOfSeri(CariHesHar.cha_evrakno_seri,
                 "061190");


            CariHesHar.cha_belge_no = "";
            if (CariHesHar.cha_belge_no.Length > 15)
                CariHesHar.cha_belge_no = CariHesHar.cha_belge_no.Substring(0, 15);

            CariHesHar.cha_belge_tarih = curDateX;
            CariHesHar.cha_tarihi = curDateX;

            
            CariHesHar.cha_kod = MikroFatura.CariKodu;
            // The account code is cut to 25 characters.
            if (CariHesHar.cha_kod.Length > 25)
                CariHesHar.cha_kod =
                    CariHesHar.cha_kod.Substring(0, 25);

            CariHesHar.cha_kasa_hizkod = "0";
            CariHesHar.cha_aciklama = "";
            CariHesHar.cha_satici_kodu = "";
            CariHesHar.cha_projekodu = "";
            CariHesHar.cha_srmrkkodu = "";
            CariHesHar.cha_vergipntr = "4";

            string strKDV = "8";
            strKDV = MikroFatura.Vergi;

            // The rate text selects a VAT pointer and the matching cha_vergiN field: 0→1, 1→2,
            // 8→3, 18→4, 26→5. Any other text gives pointer 0 and no tax. Example: GenelToplam 100
            // with Vergi 18 gives kdvTotal 18, pointer 4 and cha_vergi4 "18.00".
            if (strKDV.Trim().Equals("0"))
            {
                //kdv yok
                kdvTotal = 0;
                CariHesHar.cha_vergipntr = "1";
                CariHesHar.cha_vergi1 = kdvTotal.ToString("0.00");
            }
            else if (strKDV.Trim().Equals("1"))
            {
                kdvTotal = tutar * Convert.ToDouble(1) / 100;
                CariHesHar.cha_vergipntr = "2";
                CariHesHar.cha_vergi2 = kdvTotal.ToString("0.00");
            }

            else if (strKDV.Trim().Equals("8"))
            {
                kdvTotal = tutar * Convert.ToDouble(8) / 100;
                CariHesHar.cha_vergipntr = "3";
                CariHesHar.cha_vergi3 = kdvTotal.ToString("0.00");

            }
            else if (strKDV.Trim().Equals("18"))
            {
                kdvTotal = tutar * Convert.ToDouble(18) / 100;
                CariHesHar.cha_vergipntr = "4";
                CariHesHar.cha_vergi4 = kdvTotal.ToString("0.00");
            }
            else if (strKDV.Trim().Equals("26"))
            {
                kdvTotal = tutar * Convert.ToDouble(26) / 100;
                CariHesHar.cha_vergipntr = "5";
                CariHesHar.cha_vergi5 = kdvTotal.ToString("0.00");
            }
            else
            {
                CariHesHar.cha_vergipntr = "0";
            }

            // cha_ciro_cari_kodu is copied before the AcikKapali override below, so it keeps the
            // customer account code.
            CariHesHar.cha_ciro_cari_kodu = CariHesHar.cha_kod;
            if (CariHesHar.cha_ciro_cari_kodu.Length > 25)
                CariHesHar.cha_ciro_cari_kodu =
                    CariHesHar.cha_ciro_cari_kodu.Substring(0, 25);

            totalPrint = tutar + kdvTotal;

            CariHesHar.cha_aratoplam = tutar.ToString("0.00");

            // The total is rebuilt from the two-decimal subtotal text so that it matches the
            // subtotal: 100 at 18% gives cha_aratoplam "100.00" and cha_meblag "118.00".
            totalPrint = kdvTotal + Convert.ToDouble( CariHesHar.cha_aratoplam);


            CariHesHar.cha_meblag = totalPrint.ToString("0.00");

            CariHesHar.cha_normal_Iade = MikroFatura.NormalIade;


            // When AcikKapali is "1", the row is booked to the KasaBankaPersonel code instead of
            // the customer, with the customer name as the description.
            if (MikroFatura.AcikKapali.Equals("1"))
            {
                CariHesHar.cha_cari_cins = "4";				// tipi 4 materyal
                CariHesHar.cha_kod = MikroFatura.KasaBankaPersonel;
                CariHesHar.cha_tpoz = "1";
                CariHesHar.cha_aciklama = MikroFatura.CariAdi;
                
            }

            // A non-empty payment term is made negative and written back to MikroFatura.Odeme, so
            // LoadStokInfoByRow later stores the signed value; "30" becomes "-30". An empty term
            // is stored as "0".
            if (MikroFatura.Odeme.Length > 0)
            {
                if (!MikroFatura.Odeme.StartsWith("-"))
                {
                    MikroFatura.Odeme = "-" + MikroFatura.Odeme;
                }

                CariHesHar.cha_vade = MikroFatura.Odeme;

            }
            else
            {
                CariHesHar.cha_vade = "0";
            }


            // The discount is copied only when it is not blank; otherwise cha_ft_iskonto1 keeps
            // its earlier value.
            if (MikroFatura.IndirimToplam.Trim().Length > 0)
            {
               
                CariHesHar.cha_ft_iskonto1 = MikroFatura.IndirimToplam;
            }


        }

        /// <summary>
        /// Returns VAT on an amount after subtracting an absolute discount: (tutar - indirim) *
        /// kdvYuzdesi / 100. Text that does not parse counts as 0, and a non-positive amount
        /// returns 0. Example: "200", "18", "50" give 27; with discount "0" the result is 36.
        /// </summary>
        public static double CalculateKdv(string tutar, string kdvYuzdesi, string indirim)
        {
            double result = 0;
            double tutarD = 0;
            double kdvD = 0;
            double indirimD = 0;

            if (tutar.Length > 0)
            {
                try
                {
                    tutarD = Convert.ToDouble(tutar);
                }
                catch (Exception)
                {

                }
            }

            if (kdvYuzdesi.Length > 0)
            {
                try
                {
                    kdvD = Convert.ToDouble(kdvYuzdesi);
                }
                catch (Exception)
                {

                }
            }
            if (indirim.Length > 0)
            {
                try
                {
                    indirimD = Convert.ToDouble(indirim);
                }
                catch (Exception)
                {

                }
            }

            if (tutarD <= 0)
                return result;

            // A zero or negative discount is ignored rather than added to the amount.
            if (indirimD > 0)
            {
                result = (tutarD - indirimD) * kdvD / 100;
            }
            else
            {
                result = tutarD * kdvD / 100;
            }
            return result;
        }

        /// <summary>
        /// Fills the StokHar holder for invoice line rowNo. Stock values come from MikroFatura;
        /// document date, series, number and record link come from CariHesHar. So LoadCariInfo must
        /// already have run for the same document.
        /// </summary>
        public static void LoadStokInfoByRow(int rowNo)
        {
            string curDateX = GetCurDate();
            curDateX = curDateX.Replace("-", "");
            string curTimeX = GetCurTime();
            curTimeX = curTimeX.Replace("-", "");

            StokHar.sth_tarih = curDateX;
            // The current date set just above is replaced by the invoice date from CariHesHar.
            StokHar.sth_tarih = CariHesHar.cha_tarihi;
            StokHar.sth_belge_tarih = CariHesHar.cha_tarihi;
            StokHar.sth_evrakno_seri = CariHesHar.cha_evrakno_seri;
            StokHar.sth_evrakno_sira = CariHesHar.cha_evrakno_sira;

            StokHar.sth_satirno = rowNo.ToString();
            StokHar.sth_belge_no = "";
            StokHar.sth_stok_kod = MikroFatura.StokKodu;
            StokHar.sth_cari_cinsi = "0";
            StokHar.sth_cari_kodu = MikroFatura.CariKodu;
            StokHar.sth_miktar = MikroFatura.Miktar;
            StokHar.sth_miktar2 = MikroFatura.Miktar;
            StokHar.sth_tutar = MikroFatura.Toplam;
            string strKDV = MikroFatura.Vergi;
            string strVergi = "0";
            try
            {
                // Tax is the line total times the rate over 100; if either value fails to parse,
                // the tax text stays "0". Example: Toplam 50 and Vergi 8 give "4.00" with pointer
                // 3.
                strVergi = (Convert.ToDouble(MikroFatura.Toplam)
                    * Convert.ToDouble(MikroFatura.Vergi) / 100).ToString("0.00");

            }
            catch (Exception)
            {

            }


            // Uses the same rate-to-pointer mapping as LoadCariInfo; an unlisted rate gives
            // pointer 0 and tax "0" even when a value was computed above.
            if (strKDV.Trim().Equals("0"))
            {
                StokHar.sth_vergi_pntr = "1";
                StokHar.sth_vergi = strVergi;
            }
            else if (strKDV.Trim().Equals("1"))
            {
                StokHar.sth_vergi_pntr = "2";
                StokHar.sth_vergi = strVergi;
            }

            else if (strKDV.Trim().Equals("8"))
            {
                StokHar.sth_vergi_pntr = "3";
                StokHar.sth_vergi = strVergi;

            }
            else if (strKDV.Trim().Equals("18"))
            {
                StokHar.sth_vergi_pntr = "4";
                StokHar.sth_vergi = strVergi;
            }
            else if (strKDV.Trim().Equals("26"))
            {
                StokHar.sth_vergi_pntr = "5";
                StokHar.sth_vergi = strVergi;
            }
            else
            {
                StokHar.sth_vergi_pntr = "0";
                StokHar.sth_vergi = "0";
            }

            if (MikroFatura.Indirim.Trim().Length > 0)
            {
                StokHar.sth_iskonto1 = MikroFatura.Indirim;
            }

            // Links the stock line to the invoice row through its record number.
            StokHar.sth_fat_recid_recno = CariHesHar.cha_RECno;

            StokHar.sth_malkbl_sevk_tarihi = StokHar.sth_tarih;

            StokHar.sth_normal_iade = MikroFatura.NormalIade;

            StokHar.sth_odeme_op = MikroFatura.Odeme;


        }

        /// <summary>
        /// Fills NormalAlinanSiparis for order line rowNo from QnSy.SiparisGenel; every line shares
        /// the document number held in EvrakSira.
        /// </summary>
        public static void LoadSiparisInfo(int rowNo)
        {

            double totalPrint = 0;
            double kdvTotal = 0;
            double tutar = 0;
            double indirimVal = 0;
            double indirimTutar = 0;

            string curDateX = GetCurDate();
            curDateX = curDateX.Replace("-", "");
            string curTimeX = GetCurTime();
            curTimeX = curTimeX.Replace("-", "");

            NormalAlinanSiparis.sip_tarih = curDateX;
            NormalAlinanSiparis.sip_teslim_tarih = curDateX;

            NormalAlinanSiparis.sip_evrakno_seri = QnSy.PropX.SeriName;

           
            // EvrakSira is fetched only while it is empty and then reused, so every later row gets
            // the same number; nothing in this class clears it.
            if (EvrakSira.Length < 1)
                EvrakSira = glblNormalAlinanSiparis.GetMaxRecordNoOfSeri(NormalAlinanSiparis.sip_evrakno_seri, "061190");
          
            NormalAlinanSiparis.sip_evrakno_sira = EvrakSira;

            NormalAlinanSiparis.sip_satirno = rowNo.ToString();
            NormalAlinanSiparis.sip_belgeno = "";
            if (NormalAlinanSiparis.sip_belgeno.Length > 15)
                NormalAlinanSiparis.sip_belgeno = NormalAlinanSiparis.sip_belgeno.Substring(0, 15);

            //Evrak Tarihi
            NormalAlinanSiparis.sip_belge_tarih = curDateX;

            //Satici Kodu 
            NormalAlinanSiparis.sip_satici_kod = QnSy.SiparisGenel.KasaBankaPersonel;
            //Musteri Kodu 

            NormalAlinanSiparis.sip_musteri_kod = QnSy.SiparisGenel.CariKodu;
            //Stok Kodu 
            NormalAlinanSiparis.sip_stok_kod = QnSy.SiparisGenel.StokKodu;

            //Birim Fiyatı 

            NormalAlinanSiparis.sip_b_fiyat = QnSy.SiparisGenel.BirimFiyat;

            NormalAlinanSiparis.sip_miktar = QnSy.SiparisGenel.Miktar;

            NormalAlinanSiparis.sip_tutar = QnSy.SiparisGenel.Tutar;

            NormalAlinanSiparis.sip_aciklama = QnSy.SiparisGenel.Aciklama;

            // An empty or "0" warehouse becomes "1", and the change is written back to
            // SiparisGenel.
            if (QnSy.SiparisGenel.Depo.Length < 1 ||
                QnSy.SiparisGenel.Depo.Equals("0"))
                QnSy.SiparisGenel.Depo = "1";

            NormalAlinanSiparis.sip_depono = QnSy.SiparisGenel.Depo;

            // Indirim is a percentage of Tutar. The resulting amount goes to sip_iskonto_1 and
            // also lowers the VAT below; Tutar 100 with Indirim 10 gives indirimTutar 10.
            if (QnSy.SiparisGenel.Indirim.Length > 0)
            {
                indirimVal = Convert.ToDouble(QnSy.SiparisGenel.Indirim);
                indirimTutar = Convert.ToDouble(QnSy.SiparisGenel.Tutar) *
                   indirimVal / 100;
                 NormalAlinanSiparis.sip_iskonto_1 = indirimTutar.ToString();
            }

            tutar = Convert.ToDouble(QnSy.SiparisGenel.Tutar);


            NormalAlinanSiparis.sip_vergi_pntr = "4";

            string strKDV = "18";
            strKDV = QnSy.SiparisGenel.Vergi;

            // VAT is charged on the discounted amount: Tutar*rate/100 minus indirimTutar*rate/100.
            // With Tutar 100, Indirim 10 and Vergi 18 this is 18 - 1.8 = 16.2, stored as "16.20"
            // with pointer 4. An unlisted rate sets pointer 0 and leaves sip_vergi unchanged.
            if (strKDV.Trim().Equals("0"))
            {
                double kdvValueX = 0;
                //kdv yok
                kdvValueX = 0;
                NormalAlinanSiparis.sip_vergi_pntr = "1";
                NormalAlinanSiparis.sip_vergi = kdvValueX.ToString("0.00");
            }
            else if (strKDV.Trim().Equals("1"))
            {
                double kdvValueX = 0;
                
                kdvValueX = indirimTutar * Convert.ToDouble(1) / 100;
                kdvTotal = tutar * Convert.ToDouble(1) / 100 - kdvValueX;
                NormalAlinanSiparis.sip_vergi_pntr = "2";
                NormalAlinanSiparis.sip_vergi = kdvTotal.ToString("0.00");
            }

            else if (strKDV.Trim().Equals("8"))
            {
                double kdvValueX = 0;
               
                kdvValueX = indirimTutar * Convert.ToDouble(8) / 100;
                kdvTotal = tutar * Convert.ToDouble(8) / 100 - kdvValueX;
                NormalAlinanSiparis.sip_vergi_pntr = "3";
                NormalAlinanSiparis.sip_vergi = kdvTotal.ToString("0.00");
            }
            else if (strKDV.Trim().Equals("18"))
            {
                double kdvValueX = 0;
               
                kdvValueX = indirimTutar * Convert.ToDouble(18) / 100;
                kdvTotal = tutar * Convert.ToDouble(18) / 100 - kdvValueX;
                NormalAlinanSiparis.sip_vergi_pntr = "4";
                NormalAlinanSiparis.sip_vergi = kdvTotal.ToString("0.00");
            }
            else if (strKDV.Trim().Equals("26"))
            {
                double kdvValueX = 0;
                kdvValueX = indirimTutar * Convert.ToDouble(26) / 100;
                kdvTotal = tutar * Convert.ToDouble(26) / 100 - kdvValueX;
                NormalAlinanSiparis.sip_vergi_pntr = "5";
                NormalAlinanSiparis.sip_vergi = kdvTotal.ToString("0.00");
            }
            else
            {
                NormalAlinanSiparis.sip_vergi_pntr = "0";
            }


            // The payment term gets the same '-' prefix handling as in LoadCariInfo and is written
            // back to SiparisGenel.Odeme.
            if (QnSy.SiparisGenel.Odeme.Length > 0)
            {
                
                
                if (!QnSy.SiparisGenel.Odeme.StartsWith("-"))
                {
                    QnSy.SiparisGenel.Odeme = "-" + QnSy.SiparisGenel.Odeme;
                }

                NormalAlinanSiparis.sip_opno = QnSy.SiparisGenel.Odeme;

            }
            else
            {
                NormalAlinanSiparis.sip_opno = "0";
            }



        }

        /// <summary>
        /// Returns yyyy-MM-dd from the local clock, padding day and month to two digits, so a day
        /// of 5 becomes 05. Callers remove the dashes to get yyyyMMdd.
        /// </summary>
        public static string GetCurDate()
        {
            string day = System.DateTime.Now.Day.ToString();
            string month = System.DateTime.Now.Month.ToString();
            string year = System.DateTime.Now.Year.ToString();

            if (day.Length == 1) day = "0" + day;
            if (month.Length == 1) month = "0" + month;
            if (year.Length == 1) year = "0" + year;


            string mDate = year + "-" + month + "-" + day;

            return mDate;
        }

        /// <summary>
        /// Returns HH:mm:ss on the 24-hour clock, padding each part to two digits; 9, 5 and 3 give
        /// 09:05:03.
        /// </summary>
        public static string GetCurTime()
        {
            string hour = System.DateTime.Now.Hour.ToString();
            string minut = System.DateTime.Now.Minute.ToString();
            string seccond = System.DateTime.Now.Second.ToString();

            if (hour.Length == 1) hour = "0" + hour;
            if (minut.Length == 1) minut = "0" + minut;
            if (seccond.Length == 1) seccond = "0" + seccond;


            string timeX = hour + ":" + minut + ":" + seccond;
            return timeX;
        }


        /// <summary>
        /// Builds an invoice printout from ';' records and hands it to
        /// Agency.glblPrintInfo.PrintValues through Agency.PrintX. Each record holds 14 fields in
        /// fixed order, from Action to GenelToplam; a shorter record throws, and nothing here
        /// catches it. MikroFatura ends up holding the last record, so the printed company name and
        /// grand total come from that record.
        /// </summary>
        public static void PrintMikroFatura(string[] strInfo)
        {
            string mDate = System.DateTime.Now.Year + "-"
               + System.DateTime.Now.Month + "-"
               + System.DateTime.Now.Day;
            string mTime = System.DateTime.Now.Hour + ":"
                  + System.DateTime.Now.Minute + ":"
                  + System.DateTime.Now.Second;
            formHeader = "FATURA FiSi";
            // One spare row is allocated beyond the record count; unfilled rows stay null.
            string[,] strInfoPrinter = new string[strInfo.Length + 1, 5];
            string[,] strInfo2Printer = new string[strInfo.Length + 1, 5];

            strInfoPrinter[0, 0] = "Kodu";
            strInfoPrinter[0, 1] = "Fiyat-Mik.";
            strInfoPrinter[0, 2] = "Tutar";



            // With several elements the last one is skipped, which suits input ending in a
            // separator: the three pieces of 'a|b|' give two records. A single element is still
            // processed.
            int recStart = 0;
            if (strInfo.Length == 1)
                recStart = strInfo.Length;
            else
                recStart = strInfo.Length - 1;


            string prntCode = "";
            string prntName = "";
            string prntGrp = "";
            string prntBarcode = "";
            string prntPrice = "";
            double genelToplam = 0;
            double kdvValue = 0;

            double totalPrint = 0;
            for (int i = 0; i < recStart; i++)
            {

                string[] arr = strInfo[i].Split(';');

                MikroFatura.Action = arr[0];
                MikroFatura.NormalIade = arr[1];
                MikroFatura.AcikKapali = arr[2];
                MikroFatura.CariKodu = arr[3];
                MikroFatura.CariAdi = arr[4];
                MikroFatura.Odeme = arr[5];
                MikroFatura.KasaBankaPersonel = arr[6];
                MikroFatura.StokKodu = arr[7];
                MikroFatura.Vergi = arr[8];
                MikroFatura.Doviz = arr[9];
                MikroFatura.Miktar = arr[10];
                MikroFatura.BirimFiyat = arr[11];
                MikroFatura.Toplam = arr[12];
                MikroFatura.GenelToplam = arr[13];






                // Printed row i holds the stock code, 'price-quantity' and the line total.
                strInfo2Printer[i, 0] = MikroFatura.StokKodu;
                strInfo2Printer[i, 1] = 
                     MikroFatura.BirimFiyat + "-" + MikroFatura.Miktar;
                strInfo2Printer[i, 2] = MikroFatura.Toplam;


                
            }
            Agency.PrintX.Header = null;
            Agency.PrintX.Header = new string[1];
            Agency.PrintX.Header[0] = "FATURA";

            Agency.PrintX.HeadObjects = null;
            Agency.PrintX.HeadObjects = new string[2];

            Agency.PrintX.HeadObjectsLabels = null;
            Agency.PrintX.HeadObjectsLabels = new string[2];

            Agency.PrintX.HeadObjectsLabels[0] = "Tarih : ";
            Agency.PrintX.HeadObjects[0] = mDate;

            Agency.PrintX.HeadObjectsLabels[1] = "Firma : ";
            Agency.PrintX.HeadObjects[1] = MikroFatura.CariAdi;

            Agency.PrintX.InfoLabel = null;
            Agency.PrintX.InfoLabel = new string[strInfoPrinter.GetLength(0), strInfoPrinter.GetLength(1)];
            Agency.PrintX.InfoLabel = strInfoPrinter;

            Agency.PrintX.Info = null;
            Agency.PrintX.Info = new string[strInfo2Printer.GetLength(0), strInfo2Printer.GetLength(1)];
            Agency.PrintX.Info = strInfo2Printer;

            Agency.PrintX.Bottom = null;
            Agency.PrintX.Bottom = new string[1];
            Agency.PrintX.BottomLabel = null;
            Agency.PrintX.BottomLabel = new string[1];
            Agency.PrintX.BottomLabel[0] = "G. TOPLAM : ";
            Agency.PrintX.Bottom[0] = MikroFatura.GenelToplam;
            Agency.glblPrintInfo.PrintValues();


        }

        /// <summary>
        /// Builds a fixed-width order printout. Each record is loaded into QnSy.SiparisGenel by
        /// SetSiparisObject; names are cut to 12 characters and notes to 10, and every cell is
        /// padded with format alignment so the columns line up by character count. Header values
        /// and totals come from SiparisGenel after the last record.
        /// </summary>
        public static void PrintMikroSiparis(string[] strInfo)
        {

            // The date here is day-month-year without zero padding.
            string mDate = System.DateTime.Now.Day + "-" + System.DateTime.Now.Month
                + "-" + System.DateTime.Now.Year;
            string mTime = System.DateTime.Now.Hour + ":"
                  + System.DateTime.Now.Minute + ":"
                  + System.DateTime.Now.Second;
            string[,] strInfoPrinter = new string[strInfo.Length + 1, 5];
            string[,] strInfo2Printer = new string[strInfo.Length + 1, 5];

            // {0,-12} pads on the right to 12 characters and {0,4} pads on the left to 4, so text
            // is left-aligned and numbers right-aligned; the format never cuts longer values.
            strInfoPrinter[0, 0] = string.Format("{0,-12}", "ÜRÜN ADI");
            strInfoPrinter[0, 1] =  " "  +
                string.Format("{0,-4}", "MIK.") + " " + string.Format("{0,-5}", "FIYAT");
            strInfoPrinter[0, 2] = " " +
                string.Format("{0,-8}", "TUTAR");
            strInfoPrinter[0, 3] = " " +
              string.Format("{0,-10}", "ACIKLAMA");

            // Label row 1 is a dashed underline with the same widths as the titles.
            strInfoPrinter[1, 0] = string.Format("{0,-12}", "------------");
            strInfoPrinter[1, 1] = " " +
                string.Format("{0,4}", "----") + " " + string.Format("{0,5}", "-----");
            strInfoPrinter[1, 2] = " " +
                string.Format("{0,8}", "--------");
            strInfoPrinter[1, 3] = " " +
              string.Format("{0,-10}", "----------");



            int recStart = 0;
            if (strInfo.Length == 1)
                recStart = strInfo.Length;
            else
                recStart = strInfo.Length - 1;


            string prntCode = "";
            string prntName = "";
            string prntGrp = "";
            string prntBarcode = "";
            string prntPrice = "";
            double genelToplam = 0;
            double kdvValue = 0;

            double totalPrint = 0;
            string strErr;
            for (int i = 0; i < recStart; i++)
            {

                string[] arr = strInfo[i].Split(';');

                QnSy.glblSiparisGenel.SetSiparisObject(arr);

                try
                {
                    // The truncation is written back to SiparisGenel, so later readers see the
                    // shortened text.
                    if (QnSy.SiparisGenel.StokAdi.Length > 12)
                        QnSy.SiparisGenel.StokAdi =
                            QnSy.SiparisGenel.StokAdi.Substring(0, 12);

                    if (QnSy.SiparisGenel.Aciklama.Length > 10)
                        QnSy.SiparisGenel.Aciklama =
                            QnSy.SiparisGenel.Aciklama.Substring(0, 10);

                    strInfo2Printer[i, 0] = string.Format("{0,-12}", QnSy.SiparisGenel.StokAdi); 
                         

                    strInfo2Printer[i, 1] = " " +
             string.Format("{0,4}", QnSy.SiparisGenel.Miktar) + " " + string.Format("{0,5}", QnSy.SiparisGenel.BirimFiyat);


                    strInfo2Printer[i, 2] = " " +
  string.Format("{0,8}", QnSy.SiparisGenel.Tutar);


                    strInfo2Printer[i, 3] = " " +
                        string.Format("{0,-10}", QnSy.SiparisGenel.Aciklama);

                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                }

            }

            // Four header entries: date, company, previous balance and new balance.
            int colCnt = 4;

            Agency.PrintX.Header = null;
            Agency.PrintX.Header = new string[1];
            Agency.PrintX.Header[0] = "SİPARİŞ FİŞİ";

            Agency.PrintX.HeadObjects = null;
            Agency.PrintX.HeadObjects = new string[colCnt];

            Agency.PrintX.HeadObjectsLabels = null;
            Agency.PrintX.HeadObjectsLabels = new string[colCnt];

            Agency.PrintX.HeadObjectsLabels[0] = "Tarih : ";
            Agency.PrintX.HeadObjects[0] = mDate;

            Agency.PrintX.HeadObjectsLabels[1] = "Firma : ";
            Agency.PrintX.HeadObjects[1] = QnSy.SiparisGenel.CariAdi;

            Agency.PrintX.HeadObjectsLabels[2] = "Önceki Bakiye : ";
            Agency.PrintX.HeadObjects[2] = QnSy.SiparisGenel.EskiBakiye;

            Agency.PrintX.HeadObjectsLabels[3] = "Sonraki Bakiye : ";
            Agency.PrintX.HeadObjects[3] = QnSy.SiparisGenel.YeniBakiye;

            Agency.PrintX.InfoLabel = null;
            Agency.PrintX.InfoLabel = new string[strInfoPrinter.GetLength(0), strInfoPrinter.GetLength(1)];
            Agency.PrintX.InfoLabel = strInfoPrinter;

            Agency.PrintX.Info = null;
            Agency.PrintX.Info = new string[strInfo2Printer.GetLength(0), strInfo2Printer.GetLength(1)];
            Agency.PrintX.Info = strInfo2Printer;

            // Three bottom lines: a dashed rule, the grand total and the discount percentage.
            int bottomCnt = 3;
            Agency.PrintX.Bottom = null;
            Agency.PrintX.Bottom = new string[bottomCnt];
            Agency.PrintX.BottomLabel = null;
            Agency.PrintX.BottomLabel = new string[bottomCnt];


            Agency.PrintX.BottomLabel[0] = string.Format("{0,-22}", "");

            Agency.PrintX.Bottom[0] = " " +
                string.Format("{0,10}",  "     ---------");


            Agency.PrintX.BottomLabel[1] = string.Format("{0,-12}", "TOPLAM TUTAR: ");
            Agency.PrintX.Bottom[1] = "   " + 
                 string.Format("{0,12}", QnSy.SiparisGenel.GenelToplam);


            Agency.PrintX.BottomLabel[2] = string.Format("{0,-12}", "İSKONTO ORANI % : ");
            Agency.PrintX.Bottom[2] = 
                string.Format("{0,12}", QnSy.SiparisGenel.Indirim);
            Agency.glblPrintInfo.PrintValues();


        }

        /// <summary>
        /// Returns true only when SatirIndirimYuzdesi parses to a number above zero; empty or
        /// non-numeric text gives false.
        /// </summary>
        private static bool CheckLogoIndrim()
        {
            try
            {
                double dblIndirim = Convert.ToDouble(QnSy.SiparisGenel.SatirIndirimYuzdesi);
                if (dblIndirim > 0)
                    return true;

            }
            catch (Exception)
            {

                return false;
            }

            return false;
        }

        /// <summary>
        /// Same test as CheckLogoIndrim, applied to GenelIndirimYuzdesi.
        /// </summary>
        private static bool CheckLogoGENELIndirim()
        {
            try
            {
                double dblIndirim = Convert.ToDouble(QnSy.SiparisGenel.GenelIndirimYuzdesi);
                if (dblIndirim > 0)
                    return true;

            }
            catch (Exception)
            {

                return false;
            }

            return false;
        }

        /// <summary>
        /// Document number shared by LoadSiparisInfo calls; it stays empty until the first fetch.
        /// </summary>
        static string EvrakSira = "";

        /// <summary>
        /// Appends the current QnSy.Islem product as a row in layer printerIndex of
        /// prntLinesMultiPrinter, writing a heading row at index 0 first when flgAddHeaders is set.
        /// The name gets the first three characters of Agency.GoodX.GrupAdi only when that is
        /// longer than three: 'Icecek' gives 'Ice.' + name, and a shorter group gives '.' + name.
        /// Errors appear in a message box, and the reply is "OK" either way.
        /// </summary>
        private static string AddToPrinterList(int printerIndex,
          ref string[,,] prntLinesMultiPrinter, bool flgAddHeaders)
        {
            try
            {
                string strGrpAdi = "";
                if (Agency.GoodX.GrupAdi.Length > 3)
                    strGrpAdi = Agency.GoodX.GrupAdi.Substring(0, 3);

                int lineLengthY = prntLinesMultiPrinter.GetLength(1);
                lineLengthY = prntLinesMultiPrinter.GetLength(0);

                if (flgAddHeaders)
                {

                    lineLengthY = 0;
                    // The heading always goes to row 0 of the layer and overwrites whatever is
                    // there.
                    prntLinesMultiPrinter[printerIndex, lineLengthY, 0] = "Ürün Adı";
                    prntLinesMultiPrinter[printerIndex, lineLengthY, 1] = "Adet";
                    prntLinesMultiPrinter[printerIndex, lineLengthY, 2] = "Alternatif";
                    lineLengthY += 1;
                }


                // The product row goes to the first row whose name is null, which is row 1 right
                // after a heading.
                lineLengthY = GetNextLineNo(printerIndex, ref prntLinesMultiPrinter);

                prntLinesMultiPrinter[printerIndex, lineLengthY, 0] = strGrpAdi + "." + QnSy.Islem.ProductName;
                prntLinesMultiPrinter[printerIndex, lineLengthY, 1] = QnSy.Islem.Unit;
                prntLinesMultiPrinter[printerIndex, lineLengthY, 2] = QnSy.Islem.Alternatifler;
                // Column 3 is written as well, so the third dimension must have at least four
                // entries.
                prntLinesMultiPrinter[printerIndex, lineLengthY, 3] = "";

            }
            catch (Exception ex)
            {
                MessageBox.Show("HATA [J-D-17] : "  + ex.Message);

            }
            return "OK";
        }

      

        /// <summary>
        /// Returns the index of the first row in layer printerIndex whose name column is null. If
        /// every row is filled it returns the last index, so the caller overwrites the last row.
        /// With zero rows, or an index that throws, it returns 0.
        /// </summary>
        private static int GetNextLineNo(int printerIndex,
            ref string[,,] prntLinesMultiPrinter)
        {
            int serialNo = 0;

            try
            {
                int maX = prntLinesMultiPrinter.GetLength(1);


                for (int i = 0; i < maX; i++)
                {
                    serialNo = i;
                    if (prntLinesMultiPrinter[printerIndex, i, 0] == null)
                        return serialNo;

                }
            }
            catch (Exception)
            {
            }




            return serialNo;

        }

        /// <summary>
        /// Returns true, after warning the user that the operation was not done, only when the
        /// program runs as a demo and tableName already holds more records than
        /// Agency.DemoX.MaxOperationsCnt.
        /// </summary>
        private static bool CheckIsDemo(string tableName)
        {
            if (Agency.GlblFuncs.CheckIsDemoProgram())
            {
                if (glblDbMsSQL.GetRecordCount(tableName, 0) > Agency.DemoX.MaxOperationsCnt)
                {
                    MessageBox.Show("Bu program demodur, sınırlı kayıt sayısını aştınız. \n İşleminiz yapılmadı! ", "Demo Programı",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;

                }
            }

            return false;
        }

    }
}
