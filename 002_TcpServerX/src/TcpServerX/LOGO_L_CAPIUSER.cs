/*
 * Holds the state for one record of the L_CAPIUSER table in two structs, and neither struct has
 * any methods. LogoUser keeps the table name, a primary-key column name, two form numbers, a
 * string slot for each value, an error holder and two flag/counter pairs. All of these are static,
 * so every part of the program reads and writes the same slots. IcerikLogoUser keeps, for most
 * LogoUser value slots, a same-named field whose text is that name. Callers must assign a LogoUser
 * slot before reading it, or they get null.
 */
using QnSy;
using System.Windows.Forms;

namespace TcpServerX
{
    /// <summary>
    /// Every member is static, so a LogoUser variable carries no data and copying it copies
    /// nothing; the struct only groups process-wide fields. A write to any field is seen by every
    /// later reader. Nothing here synchronizes access, so two threads that fill the slots at the
    /// same time can leave a mix of both records.
    /// </summary>
    public struct LogoUser
    {
        /// <summary>
        /// A const is copied into calling code when it is compiled, so changing this text means
        /// recompiling every assembly that reads it. Its text is the same as the LOGICALREF slot
        /// below and as IcerikLogoUser.LOGICALREF.
        /// </summary>
        public const string PrimaryCol = "LOGICALREF";
        /// <summary>
        /// FORM_ID and FORM_ID2 are compile-time integer constants and cannot be reassigned. Like
        /// PrimaryCol, they are copied into calling code when it is compiled.
        /// </summary>
        public const int FORM_ID = 219;
        public const int FORM_ID2 = 2192;

        /// <summary>
        /// Unlike PrimaryCol, this is a plain static field rather than a const, so code can
        /// reassign it at run time. It gets its initial text when the type is first initialized.
        /// </summary>
        public static string TableName = "L_CAPIUSER";

        /// <summary>
        /// Idd has no same-named field in IcerikLogoUser, unlike the value slots from LOGICALREF to
        /// FAILEDLOGINS. It and the other value slots have no initializer, so they start as null
        /// rather than "".
        /// </summary>
        public static string Idd;
        /// <summary>
        /// Every slot is typed string whatever the stored content, so numeric or flag values must
        /// be parsed by the reader.
        /// </summary>
        public static string LOGICALREF;
        public static string NR;
        public static string NAME;
        public static string KEY_;
        /// <summary>
        /// GROUPS1 through GROUPS100 are one hundred separate fields, not an array, so code cannot
        /// loop over them by index and must name each one. IcerikLogoUser has a matching field for
        /// each of the hundred.
        /// </summary>
        public static string GROUPS1;
        public static string GROUPS2;
        public static string GROUPS3;
        public static string GROUPS4;
        public static string GROUPS5;
        public static string GROUPS6;
        public static string GROUPS7;
        public static string GROUPS8;
        public static string GROUPS9;
        public static string GROUPS10;
        public static string GROUPS11;
        public static string GROUPS12;
        public static string GROUPS13;
        public static string GROUPS14;
        public static string GROUPS15;
        public static string GROUPS16;
        public static string GROUPS17;
        public static string GROUPS18;
        public static string GROUPS19;
        public static string GROUPS20;
        public static string GROUPS21;
        public static string GROUPS22;
        public static string GROUPS23;
        public static string GROUPS24;
        public static string GROUPS25;
        public static string GROUPS26;
        public static string GROUPS27;
        public static string GROUPS28;
        public static string GROUPS29;
        public static string GROUPS30;
        public static string GROUPS31;
        public static string GROUPS32;
        public static string GROUPS33;
        public static string GROUPS34;
        public static string GROUPS35;
        public static string GROUPS36;
        public static string GROUPS37;
        public static string GROUPS38;
        public static string GROUPS39;
        public static string GROUPS40;
        public static string GROUPS41;
        public static string GROUPS42;
        public static string GROUPS43;
        public static string GROUPS44;
        public static string GROUPS45;
        public static string GROUPS46;
        public static string GROUPS47;
        public static string GROUPS48;
        public static string GROUPS49;
        public static string GROUPS50;
        public static string GROUPS51;
        public static string GROUPS52;
        public static string GROUPS53;
        public static string GROUPS54;
        public static string GROUPS55;
        public static string GROUPS56;
        public static string GROUPS57;
        public static string GROUPS58;
        public static string GROUPS59;
        public static string GROUPS60;
        public static string GROUPS61;
        public static string GROUPS62;
        public static string GROUPS63;
        public static string GROUPS64;
        public static string GROUPS65;
        public static string GROUPS66;
        public static string GROUPS67;
        public static string GROUPS68;
        public static string GROUPS69;
        public static string GROUPS70;
        public static string GROUPS71;
        public static string GROUPS72;
        public static string GROUPS73;
        public static string GROUPS74;
        public static string GROUPS75;
        public static string GROUPS76;
        public static string GROUPS77;
        public static string GROUPS78;
        public static string GROUPS79;
        public static string GROUPS80;
        public static string GROUPS81;
        public static string GROUPS82;
        public static string GROUPS83;
        public static string GROUPS84;
        public static string GROUPS85;
        public static string GROUPS86;
        public static string GROUPS87;
        public static string GROUPS88;
        public static string GROUPS89;
        public static string GROUPS90;
        public static string GROUPS91;
        public static string GROUPS92;
        public static string GROUPS93;
        public static string GROUPS94;
        public static string GROUPS95;
        public static string GROUPS96;
        public static string GROUPS97;
        public static string GROUPS98;
        public static string GROUPS99;
        public static string GROUPS100;
        /// <summary>
        /// The slots from FIRMNR through FAILEDLOGINS appear in the same order as their
        /// counterparts in IcerikLogoUser. Keeping that order makes the two lists easy to check
        /// against each other.
        /// </summary>
        public static string FIRMNR;
        public static string LANG;
        public static string OPTIONS;
        public static string BLOCKED;
        public static string LOGFLAG;
        public static string INTFRES;
        public static string EMAILA;
        public static string DEFROLE;
        /// <summary>
        /// There are exactly five ROLES slots and five EXTROLES slots. Supporting a sixth means
        /// adding a field here and another in IcerikLogoUser.
        /// </summary>
        public static string ROLES1;
        public static string ROLES2;
        public static string ROLES3;
        public static string ROLES4;
        public static string ROLES5;
        public static string USEREXT;
        public static string UNIFLOG;
        public static string DMCONN;
        public static string WEBCONN;
        public static string EXTROLES1;
        public static string EXTROLES2;
        public static string EXTROLES3;
        public static string EXTROLES4;
        public static string EXTROLES5;
        public static string SELLER;
        public static string SPECODE;
        public static string CYPHCODE;
        public static string DIVNR;
        public static string DEPTNR;
        public static string WHNR;
        public static string KEYCDATE;
        public static string DISABLED;
        public static string PRCLIMITGRP;
        public static string BUDGETADMIN;
        /// <summary>
        /// PREVKEY1 and PREVKEY2 are two distinct slots, each with its own entry in IcerikLogoUser.
        /// </summary>
        public static string PREVKEY1;
        public static string PREVKEY2;
        public static string FOCUSADMIN;
        public static string BLOCKEDTHEME;
        public static string FACTNR;
        public static string ACTIVEDIRECTORYUSER;
        public static string ADUSERCANNOTMODIFY;
        public static string SINGLESIGNON;
        public static string WORKSPACE;
        public static string LOCALCALDR;
        public static string FORCERELOGIN;
        /// <summary>
        /// FAILEDLOGINS is the last value slot. Its type is string like the others, so it holds no
        /// integer and any count must be parsed before arithmetic.
        /// </summary>
        public static string FAILEDLOGINS;

        /// <summary>
        /// This is the only value-holding field initialized to "", so reading it before any write
        /// gives an empty string, not null. It is a single shared slot, so a later message replaces
        /// an earlier one.
        /// </summary>
        public static string ERROR_HOLDER = "";

        /// <summary>
        /// Two field declarations share each of these lines. They start at false and 0. Flg2 and
        /// CalledFrom2 form a second pair separate from Flg and CalledFrom, so setting or resetting
        /// one pair leaves the other unchanged.
        /// </summary>
        public static bool Flg = false; public static int CalledFrom = 0;
        public static bool Flg2 = false; public static int CalledFrom2 = 0;
    }

    /// <summary>
    /// Every field here is static and not readonly, so code could reassign any of them at run time.
    /// Apart from LogoUserTitle, each holds text equal to its own name. There are no counterparts
    /// for Idd, TableName, the constants, ERROR_HOLDER or the flag pairs.
    /// </summary>
    public struct IcerikLogoUser
    {
        /// <summary>
        /// This is the only field whose text differs from its own name. The text contains a space.
        /// </summary>
        public static string LogoUserTitle = "Logo User";
        /// <summary>
        /// This text equals LogoUser.PrimaryCol, but that one is a const and this one is a mutable
        /// static. Reassigning this field would make the two differ.
        /// </summary>
        public static string LOGICALREF = "LOGICALREF";
        public static string NR = "NR";
        public static string NAME = "NAME";
        public static string KEY_ = "KEY_";
        /// <summary>
        /// The hundred GROUPS fields pair one-to-one with LogoUser.GROUPS1 to GROUPS100. For
        /// example, IcerikLogoUser.GROUPS7 holds "GROUPS7", while LogoUser.GROUPS7 holds whatever
        /// value was last stored there.
        /// </summary>
        public static string GROUPS1 = "GROUPS1";
        public static string GROUPS2 = "GROUPS2";
        public static string GROUPS3 = "GROUPS3";
        public static string GROUPS4 = "GROUPS4";
        public static string GROUPS5 = "GROUPS5";
        public static string GROUPS6 = "GROUPS6";
        public static string GROUPS7 = "GROUPS7";
        public static string GROUPS8 = "GROUPS8";
        public static string GROUPS9 = "GROUPS9";
        public static string GROUPS10 = "GROUPS10";
        public static string GROUPS11 = "GROUPS11";
        public static string GROUPS12 = "GROUPS12";
        public static string GROUPS13 = "GROUPS13";
        public static string GROUPS14 = "GROUPS14";
        public static string GROUPS15 = "GROUPS15";
        public static string GROUPS16 = "GROUPS16";
        public static string GROUPS17 = "GROUPS17";
        public static string GROUPS18 = "GROUPS18";
        public static string GROUPS19 = "GROUPS19";
        public static string GROUPS20 = "GROUPS20";
        public static string GROUPS21 = "GROUPS21";
        public static string GROUPS22 = "GROUPS22";
        public static string GROUPS23 = "GROUPS23";
        public static string GROUPS24 = "GROUPS24";
        public static string GROUPS25 = "GROUPS25";
        public static string GROUPS26 = "GROUPS26";
        public static string GROUPS27 = "GROUPS27";
        public static string GROUPS28 = "GROUPS28";
        public static string GROUPS29 = "GROUPS29";
        public static string GROUPS30 = "GROUPS30";
        public static string GROUPS31 = "GROUPS31";
        public static string GROUPS32 = "GROUPS32";
        public static string GROUPS33 = "GROUPS33";
        public static string GROUPS34 = "GROUPS34";
        public static string GROUPS35 = "GROUPS35";
        public static string GROUPS36 = "GROUPS36";
        public static string GROUPS37 = "GROUPS37";
        public static string GROUPS38 = "GROUPS38";
        public static string GROUPS39 = "GROUPS39";
        public static string GROUPS40 = "GROUPS40";
        public static string GROUPS41 = "GROUPS41";
        public static string GROUPS42 = "GROUPS42";
        public static string GROUPS43 = "GROUPS43";
        public static string GROUPS44 = "GROUPS44";
        public static string GROUPS45 = "GROUPS45";
        public static string GROUPS46 = "GROUPS46";
        public static string GROUPS47 = "GROUPS47";
        public static string GROUPS48 = "GROUPS48";
        public static string GROUPS49 = "GROUPS49";
        public static string GROUPS50 = "GROUPS50";
        public static string GROUPS51 = "GROUPS51";
        public static string GROUPS52 = "GROUPS52";
        public static string GROUPS53 = "GROUPS53";
        public static string GROUPS54 = "GROUPS54";
        public static string GROUPS55 = "GROUPS55";
        public static string GROUPS56 = "GROUPS56";
        public static string GROUPS57 = "GROUPS57";
        public static string GROUPS58 = "GROUPS58";
        public static string GROUPS59 = "GROUPS59";
        public static string GROUPS60 = "GROUPS60";
        public static string GROUPS61 = "GROUPS61";
        public static string GROUPS62 = "GROUPS62";
        public static string GROUPS63 = "GROUPS63";
        public static string GROUPS64 = "GROUPS64";
        public static string GROUPS65 = "GROUPS65";
        public static string GROUPS66 = "GROUPS66";
        public static string GROUPS67 = "GROUPS67";
        public static string GROUPS68 = "GROUPS68";
        public static string GROUPS69 = "GROUPS69";
        public static string GROUPS70 = "GROUPS70";
        public static string GROUPS71 = "GROUPS71";
        public static string GROUPS72 = "GROUPS72";
        public static string GROUPS73 = "GROUPS73";
        public static string GROUPS74 = "GROUPS74";
        public static string GROUPS75 = "GROUPS75";
        public static string GROUPS76 = "GROUPS76";
        public static string GROUPS77 = "GROUPS77";
        public static string GROUPS78 = "GROUPS78";
        public static string GROUPS79 = "GROUPS79";
        public static string GROUPS80 = "GROUPS80";
        public static string GROUPS81 = "GROUPS81";
        public static string GROUPS82 = "GROUPS82";
        public static string GROUPS83 = "GROUPS83";
        public static string GROUPS84 = "GROUPS84";
        public static string GROUPS85 = "GROUPS85";
        public static string GROUPS86 = "GROUPS86";
        public static string GROUPS87 = "GROUPS87";
        public static string GROUPS88 = "GROUPS88";
        public static string GROUPS89 = "GROUPS89";
        public static string GROUPS90 = "GROUPS90";
        public static string GROUPS91 = "GROUPS91";
        public static string GROUPS92 = "GROUPS92";
        public static string GROUPS93 = "GROUPS93";
        public static string GROUPS94 = "GROUPS94";
        public static string GROUPS95 = "GROUPS95";
        public static string GROUPS96 = "GROUPS96";
        public static string GROUPS97 = "GROUPS97";
        public static string GROUPS98 = "GROUPS98";
        public static string GROUPS99 = "GROUPS99";
        public static string GROUPS100 = "GROUPS100";
        /// <summary>
        /// From FIRMNR through FAILEDLOGINS, the order matches the LogoUser slots, 44 fields in
        /// each struct.
        /// </summary>
        public static string FIRMNR = "FIRMNR";
        public static string LANG = "LANG";
        public static string OPTIONS = "OPTIONS";
        public static string BLOCKED = "BLOCKED";
        public static string LOGFLAG = "LOGFLAG";
        public static string INTFRES = "INTFRES";
        public static string EMAILA = "EMAILA";
        public static string DEFROLE = "DEFROLE";
        /// <summary>
        /// The five ROLES fields and, further down, the five EXTROLES fields mirror the fixed
        /// counts in LogoUser.
        /// </summary>
        public static string ROLES1 = "ROLES1";
        public static string ROLES2 = "ROLES2";
        public static string ROLES3 = "ROLES3";
        public static string ROLES4 = "ROLES4";
        public static string ROLES5 = "ROLES5";
        public static string USEREXT = "USEREXT";
        public static string UNIFLOG = "UNIFLOG";
        public static string DMCONN = "DMCONN";
        public static string WEBCONN = "WEBCONN";
        public static string EXTROLES1 = "EXTROLES1";
        public static string EXTROLES2 = "EXTROLES2";
        public static string EXTROLES3 = "EXTROLES3";
        public static string EXTROLES4 = "EXTROLES4";
        public static string EXTROLES5 = "EXTROLES5";
        public static string SELLER = "SELLER";
        public static string SPECODE = "SPECODE";
        public static string CYPHCODE = "CYPHCODE";
        public static string DIVNR = "DIVNR";
        public static string DEPTNR = "DEPTNR";
        public static string WHNR = "WHNR";
        public static string KEYCDATE = "KEYCDATE";
        public static string DISABLED = "DISABLED";
        public static string PRCLIMITGRP = "PRCLIMITGRP";
        public static string BUDGETADMIN = "BUDGETADMIN";
        public static string PREVKEY1 = "PREVKEY1";
        public static string PREVKEY2 = "PREVKEY2";
        public static string FOCUSADMIN = "FOCUSADMIN";
        public static string BLOCKEDTHEME = "BLOCKEDTHEME";
        public static string FACTNR = "FACTNR";
        /// <summary>
        /// The longer names such as ACTIVEDIRECTORYUSER and ADUSERCANNOTMODIFY are stored with the
        /// same spelling and casing as their LogoUser slots. Any code that matches them by exact
        /// text depends on that.
        /// </summary>
        public static string ACTIVEDIRECTORYUSER = "ACTIVEDIRECTORYUSER";
        public static string ADUSERCANNOTMODIFY = "ADUSERCANNOTMODIFY";
        public static string SINGLESIGNON = "SINGLESIGNON";
        public static string WORKSPACE = "WORKSPACE";
        public static string LOCALCALDR = "LOCALCALDR";
        public static string FORCERELOGIN = "FORCERELOGIN";
        /// <summary>
        /// FAILEDLOGINS is the last field and pairs with LogoUser.FAILEDLOGINS. A new entry added
        /// in one struct needs a same-named partner in the other to keep the lists aligned.
        /// </summary>
        public static string FAILEDLOGINS = "FAILEDLOGINS";
    }
}
