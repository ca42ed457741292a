/*
 * Holds one document header row as a plain data class with no logic. The property names match the
 * column and JSON field names, so renaming one breaks that mapping.
 */
using System;

namespace Opus4000DAL.Model
{
    /// <summary>
    /// Bizonylat fej: a FEJ tábla egy sora, a kézi gépek JSON csomagjának "fej" része.
    /// A nevek a JSON és a tábla oszlopnevei.
    /// </summary>
    public class FEJ
    {
        public int ID { get; set; }
        public string TIPUS { get; set; }
        public int BIZONYLATSZAM { get; set; }
        public string EI { get; set; }
        public string GEPSZAM { get; set; }
        public string DOLGOZO { get; set; }
        public string RAKTAR { get; set; }
        public string TARHELY { get; set; }
        public DateTime NYITAS_DATUMA { get; set; }
        public int TETELSZAM { get; set; }
        /// <summary>
        /// The nullable members can hold no value. The int, decimal, bool and plain DateTime
        /// members always hold one: their type's default, such as 0, false or DateTime.MinValue,
        /// when nothing sets them.
        /// </summary>
        public DateTime? LEZARVA { get; set; }
        public short? CSOMAGSZAM { get; set; }
        public string PARTNER { get; set; }
        public string PARTNERNEV { get; set; }
        public string MEGRENDELES { get; set; }
        public DateTime BEERKEZETT { get; set; }
        public DateTime? ELLENORZO_NYOMT { get; set; }
        public DateTime? TETELES_NYOMT { get; set; }
        public string PDA_KOD { get; set; }
        public DateTime? DATUM { get; set; }
        public DateTime? HATARIDO { get; set; }
        public decimal ARUFT { get; set; }
        public decimal BRUTTOFT { get; set; }
        public decimal KIEGYFT { get; set; }
        public string BIZSZAM { get; set; }
        public bool ZAROLVA { get; set; }
        public string FILENEV { get; set; }
        public string FEJAZONOSITO { get; set; }
        public string MEGJEGYZES { get; set; }
    }
}
