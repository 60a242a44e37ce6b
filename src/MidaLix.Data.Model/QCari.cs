/*
 * Holds one account record as plain settable properties with no logic, so any value can be
 * assigned and nothing here checks or derives it. QEvrakBaslik.Cari nests it whole, and
 * RCariGetir.Source returns lists of it.
 */
using System;

namespace MidaLix.Data.Model
{
    public class QCari
    {
        public int Id { get; set; }
        public string Barkod { get; set; }
        public string CariKod { get; set; }
        public string Unvan { get; set; }
        public string Yetkili { get; set; }
        public string Mail { get; set; }
        public string Adres { get; set; }
        public string Tarif { get; set; }
        public string Telefon { get; set; }
        public string Telefon2 { get; set; }
        /// <summary>
        /// Borc, Alacak and Bakiye are independent doubles. The class does not compute Bakiye from
        /// the other two, so any relation among them is up to whoever fills them.
        /// </summary>
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public double Bakiye { get; set; }
        public double VadeBakiye { get; set; }
        public double Ana_Bakiye { get; set; }
        public string FiyatTipi { get; set; }
        public string VergiDairesi { get; set; }
        public string VNo { get; set; }
        public string Bolge { get; set; }
        public double ToplamLimit { get; set; }
        /// <summary>
        /// Limit2 is nullable, unlike ToplamLimit, so an unset value stays null rather than reading
        /// 0.
        /// </summary>
        public double? Limit2 { get; set; }
	    public string Sorumlu { get; set; }
	    public double Puan { get; set; }
	    public string Alan1 { get; set; }
	    public string Alan2 { get; set; }
	    public string ParaBirimi { get; set; }
	    public bool Durum { get; set; }
	    public string Fax { get; set; }
	    public string GSM { get; set; }
	    public string Il { get; set; }
	    public string Ilce { get; set; }
	    public string Sektor { get; set; }
	    public string Sube { get; set; }
	    public string CariTuru { get; set; }
	    public int Vade { get; set; }
	    public string EntegrasyonCariKod { get; set; }
	    public string MuhasebeKodu1 { get; set; }
	    public string MuhasebeKodu2 { get; set; }
	    public string FaturaTipi { get; set; }
	    /// <summary>
	    /// VadeTarih and BakiyeTarihi are non-nullable, so they read DateTime.MinValue when unset,
	    /// while KayitTarihi and GuncellemeTarihi stay null.
	    /// </summary>
	    public DateTime VadeTarih { get; set; }
	    public string EFaturaEtiketi { get; set; }
	    public int HesapKesimGunu { get; set; }
	    public double FaturalanmamisBakiye { get; set; }
	    public double ResmiBakiye { get; set; }
	    public double AnaVadeBakiye { get; set; }
	    public DateTime? KayitTarihi { get; set; }
	    public DateTime? GuncellemeTarihi { get; set; }
	    public string SonGuncelleyenKullanici { get; set; }
        public string OlusturanKullanici { get; set; }
        public DateTime BakiyeTarihi { get; set; }
    }
}
