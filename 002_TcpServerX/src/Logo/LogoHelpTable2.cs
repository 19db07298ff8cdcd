/*
 * Holds one record of the L_LDOCNUM table as plain strings in process-wide static fields, together
 * with a few form and state values that other code reads and writes directly. No methods are
 * declared, so callers must fill the fields, keep them in step with each other and clear them
 * between records. Because every field is static, all callers share one copy and the last
 * assignment wins, so two records cannot be held at once.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Agency;
using QnSy;

namespace Logo
{
    /// <summary>
    /// Declared as a struct but carrying no instance fields: every member is const or static, so
    /// creating or copying a LogoHelpTable2 value stores nothing, and all access really goes
    /// through the type name. Static string fields that are not initialized start as null, not as
    /// an empty string, so code reading an unassigned field must cope with null. TableName and
    /// ERROR_HOLDER are the exceptions: they start as the table name and as an empty string.
    /// </summary>
    public struct LogoHelpTable2
    {
        // Primary Column
        public const string PrimaryCol = "LOGICALREF";
        // Form ID
        public const int FORM_ID = 9626;
        /// <summary>
        /// Both form numbers are const, so their values are copied into calling code when it is
        /// compiled. A change to either one reaches another assembly only after that assembly is
        /// rebuilt. FORM_ID2 is a separate literal and is not derived from FORM_ID at run time.
        /// </summary>
        public const int FORM_ID2 = 96262;

        // Iden
        public static string Idd;

        // Structure Info
        public static string LOGICALREF;
        /// <summary>
        /// Every column value is kept as a string, including identifiers and counters, so any
        /// conversion to a number or a date happens in whichever code consumes these fields.
        /// </summary>
        public static string DOCIDEN;
        public static string APPMODULE;
        public static string FIRMID;
        public static string DIVISID;
        public static string WHID;
        public static string FACTID;
        public static string GROUPID;
        public static string ROLEID;
        public static string USERID;
        public static string FIRSTNUM;
        public static string LASTNUM;
        public static string EFFSDATE;
        public static string EFFEDATE;
        public static string NUMFORM;
        public static string LASTASGND;
        public static string OWNCODE;
        /// <summary>
        /// The segment fields come in sixteen groups, SEGMENTS1 through SEGMENTS16, each with the
        /// same ten members in the same order, from SEGSTART to RESVD2. There is no array or index
        /// to loop over, so code that walks the groups must name each field literally. A member
        /// added to one group has to be added to all sixteen to keep the layout uniform.
        /// </summary>
        public static string SEGMENTS1_SEGSTART;
        public static string SEGMENTS1_SEGEND;
        public static string SEGMENTS1_SEGLEN;
        public static string SEGMENTS1_SEGATTRB;
        public static string SEGMENTS1_FILLCH;
        public static string SEGMENTS1_SEGFORM;
        public static string SEGMENTS1_INCREM;
        public static string SEGMENTS1_TXTLANG;
        public static string SEGMENTS1_RESVD1;
        public static string SEGMENTS1_RESVD2;
        public static string SEGMENTS2_SEGSTART;
        public static string SEGMENTS2_SEGEND;
        public static string SEGMENTS2_SEGLEN;
        public static string SEGMENTS2_SEGATTRB;
        public static string SEGMENTS2_FILLCH;
        public static string SEGMENTS2_SEGFORM;
        public static string SEGMENTS2_INCREM;
        public static string SEGMENTS2_TXTLANG;
        public static string SEGMENTS2_RESVD1;
        public static string SEGMENTS2_RESVD2;
        public static string SEGMENTS3_SEGSTART;
        public static string SEGMENTS3_SEGEND;
        public static string SEGMENTS3_SEGLEN;
        public static string SEGMENTS3_SEGATTRB;
        public static string SEGMENTS3_FILLCH;
        public static string SEGMENTS3_SEGFORM;
        public static string SEGMENTS3_INCREM;
        public static string SEGMENTS3_TXTLANG;
        public static string SEGMENTS3_RESVD1;
        public static string SEGMENTS3_RESVD2;
        public static string SEGMENTS4_SEGSTART;
        public static string SEGMENTS4_SEGEND;
        public static string SEGMENTS4_SEGLEN;
        public static string SEGMENTS4_SEGATTRB;
        public static string SEGMENTS4_FILLCH;
        public static string SEGMENTS4_SEGFORM;
        public static string SEGMENTS4_INCREM;
        public static string SEGMENTS4_TXTLANG;
        public static string SEGMENTS4_RESVD1;
        public static string SEGMENTS4_RESVD2;
        public static string SEGMENTS5_SEGSTART;
        public static string SEGMENTS5_SEGEND;
        public static string SEGMENTS5_SEGLEN;
        public static string SEGMENTS5_SEGATTRB;
        public static string SEGMENTS5_FILLCH;
        public static string SEGMENTS5_SEGFORM;
        public static string SEGMENTS5_INCREM;
        public static string SEGMENTS5_TXTLANG;
        public static string SEGMENTS5_RESVD1;
        public static string SEGMENTS5_RESVD2;
        public static string SEGMENTS6_SEGSTART;
        public static string SEGMENTS6_SEGEND;
        public static string SEGMENTS6_SEGLEN;
        public static string SEGMENTS6_SEGATTRB;
        public static string SEGMENTS6_FILLCH;
        public static string SEGMENTS6_SEGFORM;
        public static string SEGMENTS6_INCREM;
        public static string SEGMENTS6_TXTLANG;
        public static string SEGMENTS6_RESVD1;
        public static string SEGMENTS6_RESVD2;
        public static string SEGMENTS7_SEGSTART;
        public static string SEGMENTS7_SEGEND;
        public static string SEGMENTS7_SEGLEN;
        public static string SEGMENTS7_SEGATTRB;
        public static string SEGMENTS7_FILLCH;
        public static string SEGMENTS7_SEGFORM;
        public static string SEGMENTS7_INCREM;
        public static string SEGMENTS7_TXTLANG;
        public static string SEGMENTS7_RESVD1;
        public static string SEGMENTS7_RESVD2;
        public static string SEGMENTS8_SEGSTART;
        public static string SEGMENTS8_SEGEND;
        public static string SEGMENTS8_SEGLEN;
        public static string SEGMENTS8_SEGATTRB;
        public static string SEGMENTS8_FILLCH;
        public static string SEGMENTS8_SEGFORM;
        public static string SEGMENTS8_INCREM;
        public static string SEGMENTS8_TXTLANG;
        public static string SEGMENTS8_RESVD1;
        public static string SEGMENTS8_RESVD2;
        public static string SEGMENTS9_SEGSTART;
        public static string SEGMENTS9_SEGEND;
        public static string SEGMENTS9_SEGLEN;
        public static string SEGMENTS9_SEGATTRB;
        public static string SEGMENTS9_FILLCH;
        public static string SEGMENTS9_SEGFORM;
        public static string SEGMENTS9_INCREM;
        public static string SEGMENTS9_TXTLANG;
        public static string SEGMENTS9_RESVD1;
        public static string SEGMENTS9_RESVD2;
        public static string SEGMENTS10_SEGSTART;
        public static string SEGMENTS10_SEGEND;
        public static string SEGMENTS10_SEGLEN;
        public static string SEGMENTS10_SEGATTRB;
        public static string SEGMENTS10_FILLCH;
        public static string SEGMENTS10_SEGFORM;
        public static string SEGMENTS10_INCREM;
        public static string SEGMENTS10_TXTLANG;
        public static string SEGMENTS10_RESVD1;
        public static string SEGMENTS10_RESVD2;
        public static string SEGMENTS11_SEGSTART;
        public static string SEGMENTS11_SEGEND;
        public static string SEGMENTS11_SEGLEN;
        public static string SEGMENTS11_SEGATTRB;
        public static string SEGMENTS11_FILLCH;
        public static string SEGMENTS11_SEGFORM;
        public static string SEGMENTS11_INCREM;
        public static string SEGMENTS11_TXTLANG;
        public static string SEGMENTS11_RESVD1;
        public static string SEGMENTS11_RESVD2;
        public static string SEGMENTS12_SEGSTART;
        public static string SEGMENTS12_SEGEND;
        public static string SEGMENTS12_SEGLEN;
        public static string SEGMENTS12_SEGATTRB;
        public static string SEGMENTS12_FILLCH;
        public static string SEGMENTS12_SEGFORM;
        public static string SEGMENTS12_INCREM;
        public static string SEGMENTS12_TXTLANG;
        public static string SEGMENTS12_RESVD1;
        public static string SEGMENTS12_RESVD2;
        public static string SEGMENTS13_SEGSTART;
        public static string SEGMENTS13_SEGEND;
        public static string SEGMENTS13_SEGLEN;
        public static string SEGMENTS13_SEGATTRB;
        public static string SEGMENTS13_FILLCH;
        public static string SEGMENTS13_SEGFORM;
        public static string SEGMENTS13_INCREM;
        public static string SEGMENTS13_TXTLANG;
        public static string SEGMENTS13_RESVD1;
        public static string SEGMENTS13_RESVD2;
        public static string SEGMENTS14_SEGSTART;
        public static string SEGMENTS14_SEGEND;
        public static string SEGMENTS14_SEGLEN;
        public static string SEGMENTS14_SEGATTRB;
        public static string SEGMENTS14_FILLCH;
        public static string SEGMENTS14_SEGFORM;
        public static string SEGMENTS14_INCREM;
        public static string SEGMENTS14_TXTLANG;
        public static string SEGMENTS14_RESVD1;
        public static string SEGMENTS14_RESVD2;
        public static string SEGMENTS15_SEGSTART;
        public static string SEGMENTS15_SEGEND;
        public static string SEGMENTS15_SEGLEN;
        public static string SEGMENTS15_SEGATTRB;
        public static string SEGMENTS15_FILLCH;
        public static string SEGMENTS15_SEGFORM;
        public static string SEGMENTS15_INCREM;
        public static string SEGMENTS15_TXTLANG;
        public static string SEGMENTS15_RESVD1;
        public static string SEGMENTS15_RESVD2;
        /// <summary>
        /// Last of the sixteen groups; the fields after it are again single columns rather than
        /// part of a repeated group.
        /// </summary>
        public static string SEGMENTS16_SEGSTART;
        public static string SEGMENTS16_SEGEND;
        public static string SEGMENTS16_SEGLEN;
        public static string SEGMENTS16_SEGATTRB;
        public static string SEGMENTS16_FILLCH;
        public static string SEGMENTS16_SEGFORM;
        public static string SEGMENTS16_INCREM;
        public static string SEGMENTS16_TXTLANG;
        public static string SEGMENTS16_RESVD1;
        public static string SEGMENTS16_RESVD2;
        /// <summary>
        /// These five columns follow the segment groups and, like the others, stay null until a
        /// caller assigns them.
        /// </summary>
        public static string WORKID;
        public static string PLACEREF;
        public static string SPECODE;
        public static string PLACECODE;
        public static string WORKAREA;




        // Table
        public static string TableName = "L_LDOCNUM";

        // Error
        public static string ERROR_HOLDER = "";
        /// <summary>
        /// Flg starts false and is declared beside CalledFrom, which starts at zero. Nothing in
        /// this struct sets either one, so the meaning of their values is decided by the code that
        /// assigns and tests them. Both keep their last value for the life of the process unless a
        /// caller resets them.
        /// </summary>
        public static bool Flg = false;

        // Called From Which form
        public static int CalledFrom = 0;

        /// <summary>
        /// Flg2 and CalledFrom2 repeat the Flg and CalledFrom pair with their own storage, so
        /// setting one pair leaves the other unchanged; they start as false and zero.
        /// </summary>
        public static bool Flg2 = false;

        // Called From Which form
        public static int CalledFrom2 = 0;
    }
}
