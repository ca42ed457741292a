/*
 * Plain data classes with no methods, only public auto-properties or fields. CommClass bundles one
 * FEJ with a list of TETEL from Opus4000DAL.Model, and the other classes are flat records of
 * strings and value types. Nullable members (decimal?, int?, long?, DateTime?) can stay absent as
 * null. Non-nullable members read as zero, or as DateTime.MinValue for dates, when never set.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Opus4000DAL.Model;

namespace PDAInterface.JSONClass
{
	/// <summary>
	/// Only ID and PartnerCikkSzamlalo are non-nullable numbers here; every other numeric and date
	/// member is nullable, so a missing value stays null rather than becoming 0.
	/// </summary>
	public class CIKK
	{
        //2.9.3.12
        public int ID { get; set; }
        public string NEV { get; set; }
        public string ME { get; set; }
        public string gy_kod { get; set; }
        public decimal? AFA_SZAZALEK { get; set; }
        public string AFA_KOD { get; set; }
        public string BETETES { get; set; }
        public string EGYEDI { get; set; }
        public string EGESZ { get; set; }
        public decimal? EAR_BESZER { get; set; }
        public decimal? EAR_NETTO { get; set; }
        public decimal? EAR_BRUTTO { get; set; }
        public decimal? EAR_ANETTO { get; set; }
        public decimal? EAR_ABRUTTO { get; set; }
        public long? GONGYOLEG_ID { get; set; }
        public long? CIKKCSOPORT { get; set; }
        public string VTSZ { get; set; }
        public string SZAVATOSSAG { get; set; }
        public string TARHELY { get; set; }
        public string NEV1 { get; set; }
        public string NEV2 { get; set; }
        public string MEGJEGYZES { get; set; }
        public decimal? BETET_NETTO { get; set; }
        public decimal? BETET_BRUTTO { get; set; }
        public string CIKKSZAM { get; set; }
        public int? ELTARTHATO { get; set; }
        public int? MIN_KIADAS { get; set; }
        public string SARS { get; set; }
        public string SARS_TIPUS { get; set; }
        public string DATUM_TIPUS { get; set; }
        public decimal? LEJARAT_TURES { get; set; }
        public string STATUSZ { get; set; }
        public string SZOVEG { get; set; }
        public string KESZLETEZENDO { get; set; }
        public int? MAXKEDV { get; set; }
        public DateTime? AKC_TOL { get; set; }
        public DateTime? AKC_IG { get; set; }
        public int? GYARISZAM { get; set; }
        public decimal? MENNYISEG { get; set; }
        public int PartnerCikkSzamlalo { get; set; }
    }

    /// <summary>
    /// Unlike CIKK, every numeric and date member here is non-nullable, so an unset LEJARAT reads
    /// as DateTime.MinValue and unset quantities read as 0.
    /// </summary>
    public class CIKK_KESZLET
    {
        public int ID { get; set; }
        public string CIKKSZAM { get; set; }
        public string RAKTAR { get; set; }
        public string TELEPHELY { get; set; }
        public string SARS { get; set; }
        public DateTime LEJARAT { get; set; }
        public decimal MENNYISEG { get; set; }
        public decimal SZABADME { get; set; }
        public decimal MEGRENDELEVE { get; set; }
        public decimal UTON { get; set; }
    }

    public class CIKK_KOD
    {
        public int ID { get; set; }
        /// <summary>
        /// CIKK_ID is long while CIKK.ID is int, so a value above int.MaxValue fits here but could
        /// not be held in CIKK.ID.
        /// </summary>
        public long CIKK_ID { get; set; }
        public string TIPUS { get; set; }
        public string KOD { get; set; }
        /// <summary>
        /// Declared short, so only values from -32768 to 32767 can be held.
        /// </summary>
        public short SZORZO { get; set; }
        public string ME { get; set; }
        public long SZALLITO { get; set; }
        public string SULY { get; set; }
        public string RENDELHETO { get; set; }
        public decimal MINREND { get; set; }
        public string BONTHATO { get; set; }
        public string PARTNERNEV { get; set; }
    }

    //2.9.7.4 Alap osztály a commclass-hoz
    public class CommClass
    {
        /// <summary>
        /// These are public fields rather than properties, and both start as null, so a consumer
        /// must assign or check them before use.
        /// </summary>
        public Opus4000DAL.Model.FEJ fej;
        public List<Opus4000DAL.Model.TETEL> tetelList;
    }

    //2.9.7.6
    public class TETEL_SARS
    {
        public int ID { get; set; }
        public int TETEL_ID { get; set; }
        public int CIKK { get; set; }
        public decimal MENNYISEG { get; set; }
        public string SARS { get; set; }
        /// <summary>
        /// LEJARAT and GYARTAS are nullable here, unlike LEJARAT in CIKK_KESZLET, so an absent date
        /// stays null instead of reading as DateTime.MinValue.
        /// </summary>
        public DateTime? LEJARAT { get; set; }
        public DateTime? GYARTAS { get; set; }
        public string DOBOZ { get; set; }
    }
}
