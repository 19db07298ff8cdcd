/*
 * Holds the title LogoSatisElemaniTitle and the column names used with LogoSatisElemani as static
 * strings; each column field's value equals its own name, matching the columns that
 * glblLogoSatisElemani reads.
 */
using System;

namespace TcpServerX
{
    public struct IcerikLogoSatisElemani
    {
        public static String LogoSatisElemaniTitle = "Logo Satış Elemanı";

        public static String LOGICALREF = "LOGICALREF";
        public static String CODE = "CODE";
        public static String DEFINITION_ = "DEFINITION_";
        public static String CARDTYPE = "CARDTYPE";
        public static String SPECODE = "SPECODE";
        public static String CYPHCODE = "CYPHCODE";
        public static String ACTIVE = "ACTIVE";
        public static String SITEID = "SITEID";
        public static String TYP = "TYP";

    }// component contents
}
