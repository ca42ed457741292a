/*
 * Turns the values loaded from parameter.xml into typed settings, all reached through one shared
 * instance that the static field creates. Each property reads its id through GetValue on every
 * access and converts the string: most flags are true only for "1", a few only for "2" or "I", and
 * others give enums, numbers or plain text. Properties that parse numbers throw when the value is
 * missing or not numeric, while flag comparisons simply return false. EnumParameter and paramNames
 * give names to ids that callers look up directly.
 */
using XmlUtils.XmlProperties;

namespace Garmeno
{
    /// <summary>
    /// Ids of the settings that the menus read by name.
    /// </summary>
    static class EnumParameter
    {
        /// <summary>"1": the employee picks himself before a receipt or an order is started.</summary>
        public const int BELEPTETES_KELL = 5037;
        /// <summary>The working mode (see Parameter.paramNames.WORKMODE); "4" works with the PC over WCF
        /// and shows the sync button.</summary>
        public const int EGYENI_BELEPES = Parameter.paramNames.WORKMODE;
    }

    class Parameter : XmlPropertiesManager
    {

        public enum modositas_tipus { Felulir = 0, Hozzaad = 1 }
        public enum modositas_kerdes { kerdez = 0, nemkerdez = 1 }
        public enum egyebtipus { Nincs, Egyeb, Nyugta }

        /// <summary>
        /// Ids of the settings that callers read by name.
        /// </summary>
        public static class paramNames
        {
            /// <summary>Working mode: "1" local database, "2" Firebird server, "3" SQL Anywhere server,
            /// "4" local database fed by the PC over WCF.</summary>
            public const int WORKMODE = 6001;
        }

        public const int NORMAL = 0;
        public const int GYORS  = 1;
        public const int EXTRAGYORS = 2;


        /// <summary>
        /// "1" selects Hozzaad, which LeltarTetelClass uses to add a new scan to the stored
        /// quantity; any other value selects Felulir.
        /// </summary>
        public modositas_tipus mennyiseg_modositas { get { return GetValue(5001) == "1" ? modositas_tipus.Hozzaad : modositas_tipus.Felulir; } }
        /// <summary>
        /// A value of "0" or empty gives "0". Otherwise "0." is padded with spaces to 2+n
        /// characters, so n=2 gives "0." followed by two spaces; a non-numeric n throws.
        /// </summary>
        public string mennyiseg_tizedes { get { string n = GetValue(5002); return (n == "0" || n == string.Empty) ? "0" : "0.".PadRight(2 + System.Convert.ToInt32(n)); } }
        public bool isUkr { get { return (GetValue(12) == "2" || GetValue(12) == "3"); } }
        /// <summary>
        /// "1" maps to kerdez and every other value maps to nemkerdez.
        /// </summary>
        public modositas_kerdes modositas { get { return GetValue(5003) == "1" ? modositas_kerdes.kerdez : modositas_kerdes.nemkerdez; } }
        public bool datum_bekeres { get { return GetValue(5004) == "1"; } }
        public bool egysegar_bekeres { get { return GetValue(5005) == "1"; } }
        public bool egysegar_felkinalas { get { return GetValue(5017) == "1"; } }
        public bool leltar_beszar_bekeres { get { return GetValue(5035) == "1"; } }
        public bool leltar_beszar_felkinalas { get { return GetValue(5036) == "1"; } }
        /// <summary>
        /// int.Parse throws when the value is empty or not numeric.
        /// </summary>
        public int archiv_nap { get { return int.Parse(GetValue(5006)); } }
        public bool psion { get { return GetValue(5007) == "1"; } }
        public bool ikerleltar { get { return GetValue(1014) == "2"; } }
        public string sql_dbfile { get { return GetValue(5009); } }
        public string sql_szerver { get { return GetValue(5010); } }
        public string sql_catalog { get { return GetValue(5011); } }
        public string sql_user { get { return GetValue(5012); } }
        public string sql_password { get { return GetValue(5013); } }
        
        public bool besz_ar_bekeres{get { return GetValue(5014) == "1"; } }
        public bool besz_rend_elsore { get { return GetValue(5015) == "1"; } }
        public bool tobbet_bevetelezhet { get { return GetValue(5016) == "1"; } }
        public bool kilephet { get { return GetValue(5018) == "1"; } }
        /// <summary>
        /// The stored value is lowered by one, so "1" gives 0, which LeltarTetelClass treats as
        /// quick entry off, and "2" gives 1; this lines up with NORMAL, GYORS and EXTRAGYORS.
        /// </summary>
        public int gyorsrogzites { get { return int.Parse(GetValue(5019)) - 1; } }
        public bool akcios_keszletvezetes { get { return GetValue(1020) == "1"; } }
        public bool nullatorles { get { return GetValue(5020) == "1"; } }
        public string zarokod { get { return GetValue(5021); } }

        public bool szallco_hasznalat { get { return GetValue(5022) == "1"; } }
        /// <summary>
        /// This flag is true only for "2".
        /// </summary>
        public bool figyelmezteto_ablak { get { return GetValue(5024) == "2"; } }
        public bool rend_folytat { get { return GetValue(5025) == "1"; } }
        public bool rendmenny_felkinal { get { return GetValue(5026) == "1"; } }
        
        public int sulykodhossz { get { return System.Convert.ToInt32(GetValue(5038)); } } 
        public bool osszmennyiseg { get { return GetValue(5039) == "1"; } }
        public bool AtvetelTarsboltbolEgysegar { get { return GetValue(5040) == "1"; } }

        /// <summary>
        /// These two flags are true only for "I".
        /// </summary>
        public bool Arufeltoltes { get { return (GetValue(6014) == "I"); } }
        public bool Nyomtatas { get { return (GetValue(6018) == "I"); } }

        public string IPCim { get { return GetValue(2001); } }
        public string Port { get { return GetValue(2002); } }
        public int TCPPort { get { return System.Convert.ToInt32(GetValue(2003)); } }

        /// <summary>
        /// "1" and any value not listed both give Nincs.
        /// </summary>
        public egyebtipus egyeb_tipus
        {
            get
            {
                string value = GetValue(5027);

                switch (value)
                {
                    case "1":
                        return egyebtipus.Nincs;
                    case "2":
                        return egyebtipus.Egyeb;
                    case "3":
                        return egyebtipus.Nyugta;
                }

                return egyebtipus.Nincs;
            }
        }
        public bool egyebbizkot { get { return GetValue(5028) == "1"; } }
        public string ceg { get { return GetValue(11); } }
        /// <summary>
        /// List-type values come from GetParamListValue and stay empty if it writes nothing.
        /// </summary>
        public string navfomenu { get { string value=string.Empty; GetParamListValue(5029, ref value); return value; } }        
        public bool CimkeVonalkoddal { get { return GetValue(344) == "1"; } }
        public string kezdolap { get { string value=string.Empty; GetParamListValue(5034, ref value); return value; } }
        public bool hang { get { return GetValue(5030) == "1"; } }
        public string hang_ok { get { return GetValue(5031); } }
        public string hang_warning { get { return GetValue(5032); } }
        public string hang_error { get { return GetValue(5033); } }

        /// <summary>
        /// The constructor is private, so the static field builds the only instance, and
        /// parameter.xml is loaded there.
        /// </summary>
        private Parameter()
        {
            base.GetParameters("parameter.xml");
        }

        /// <summary>
        /// Returns whatever GetParamValue writes, or an empty string if it leaves the value
        /// untouched.
        /// </summary>
        public string GetValue(int id)
        {
            string value = string.Empty;
            base.GetParamValue(id, ref value);
            return value;
        }

        private static readonly Parameter instance = new Parameter();

        public static Parameter Instance 
        { 
            get 
            { 
                return instance; 
            } 
        }
    }
}
