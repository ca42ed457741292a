/*
 * Holds one document line item as a plain data class with no logic, named after the table's
 * columns and the JSON fields. Most numeric and date members are nullable, so an unset value stays
 * null instead of turning into zero.
 */
using System;
using System.Collections.Generic;

namespace Opus4000DAL.Model
{
    /// <summary>
    /// Bizonylat tétel: a TETEL tábla egy sora, a JSON csomag "tetelList" eleme.
    /// </summary>
    public class TETEL
    {
        public int ID { get; set; }
        public int FEJ_ID { get; set; }
        public int? CIKK_ID { get; set; }
        public string CIKKSZAM { get; set; }
        public string ME { get; set; }
        public decimal? MENNYISEG { get; set; }
        public string AZON_KOD { get; set; }
        public string AZON_KOD_TIPUS { get; set; }
        public string AZON_ME { get; set; }
        public decimal? AZON_MENNYISEG { get; set; }
        public string SZALLCO { get; set; }
        public decimal? EGYSEGAR { get; set; }
        public DateTime? DATUM { get; set; }
        public string SZALLITO { get; set; }
        public decimal? EAR_NETTO { get; set; }
        public decimal? EAR_BRUTTO { get; set; }
        public decimal? EAR_AKCIOS { get; set; }
        public decimal? EAR_GONYGOLEG { get; set; }
        public decimal? SZORZO { get; set; }
        public decimal? RENDELT_MENNYISEG { get; set; }
        public string DOBOZ { get; set; }
        /// <summary>
        /// ARKATEGORIA, SZALLCO_SZORZO and RENDELT_TETELSZAM are not nullable, so they read 0 when
        /// nothing sets them.
        /// </summary>
        public int ARKATEGORIA { get; set; }
        public decimal? MINREND { get; set; }
        public string BONTHATO { get; set; }
        public decimal SZALLCO_SZORZO { get; set; }
        public int RENDELT_TETELSZAM { get; set; }
        public string LOT { get; set; }
        public string FACH { get; set; }
        public string POLC { get; set; }
        public string MEGJEGYZES { get; set; }
        public string TELEPHELY { get; set; }
        public string RAKTAR { get; set; }
        public int? GYARISZAM { get; set; }
        /// <summary>
        /// The list stays null until it is assigned, so readers should check it before enumerating.
        /// </summary>
        public List<PDAInterface.JSONClass.TETEL_SARS> GYARISZAMOK { get; set; }
    }
}
