/*
 * Customer account entity mapped to CARILER, holding contact, tax, limit and pricing fields plus
 * links to branch, currency, price type and responsible user. Its balance figures are not stored
 * but summed on each read from the Cari_Hesap_Hareketler movements, using either the Orj_ or the
 * Ana_ debit and credit columns. Every balance member returns -1 when that collection is null, so
 * the movements must be loaded before these are read. VadeBakiye and the Evrak-filtered methods
 * narrow the same sums by a date cutoff or by a list of document ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using MidaLix.Infrastructure.Data.Model.Ayar;
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;

namespace MidaLix.Infrastructure.Data.Model.Cari
{
    [Table("CARILER")]
    public class TBL_CARI: IEntity, ISube
    {
        /// <summary>
        /// Database key
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Barkod
        /// </summary>
        [MaxLength(24)]
        public string Barkod { get; set; }
        /// <summary>
        /// Müşteri Kodu
        /// </summary>
        [Required]
        public string CariKod { get; set; }
        /// <summary>
        /// Unvan
        /// </summary>
        [Required]
        [MaxLength(150)]
        public string Unvan { get; set; }
        /// <summary>
        /// Adres
        /// </summary>
        [MaxLength(100)]
        public string Adres { get; set; }
        /// <summary>
        /// Yetkili Adı
        /// </summary>
        [MaxLength(50)]
        public string Yetkili { get; set; }
        /// <summary>
        /// Telefon
        /// </summary>
        [MaxLength(25)]
        public string Telefon { get; set; }

        public string Telefon2 { get; set; }

        /// <summary>
        /// Orj debit total minus Orj credit total over all loaded movements; e.g. debits of 500 and
        /// 200 with a credit of 300 give 400. A null collection yields -1, the same value as a real
        /// balance of -1, so check Cari_Hesap_Hareketler when the difference matters.
        /// </summary>
        public double Bakiye => Cari_Hesap_Hareketler == null ? -1 : Cari_Hesap_Hareketler.Sum(x => x.Orj_Borc) - Cari_Hesap_Hareketler.Sum(x => x.Orj_Alacak);
        /// <summary>
        /// Borc and Alacak are the two sides of Bakiye taken separately, and each is also -1 when
        /// the movements are not loaded.
        /// </summary>
        public double Borc => Cari_Hesap_Hareketler == null ? -1 : Cari_Hesap_Hareketler.Sum(x => x.Orj_Borc);
        public double Alacak => Cari_Hesap_Hareketler == null ? -1 : Cari_Hesap_Hareketler.Sum(x => x.Orj_Alacak);

        /// <summary>
        /// Evaluated on every read with today's date and the Orj columns, so it covers movements
        /// dated before 23:59:59 today.
        /// </summary>
        public double VadeBakiye => VadeBakiyeHesapla(DateTime.Now.Date);

        /// <summary>
        /// Same sum as Bakiye, but over Ana_Borc and Ana_Alacak, giving the balance in the Ana
        /// columns rather than the Orj ones.
        /// </summary>
        public double Ana_Bakiye => Cari_Hesap_Hareketler == null ? -1 : Cari_Hesap_Hareketler.Sum(x=> x.Ana_Borc) - Cari_Hesap_Hareketler.Sum(x=>x.Ana_Alacak);

        public double ToplamLimit { get; set; }
        public double? Limit2 { get; set; }
        [MaxLength(12)]
        public string Sifre { get; set; }
        public int Cari_Turu { get; set; }

        [MaxLength(40)]
        public string VergiDairesi { get; set; }
        [MaxLength(40)]
        public string VergiNumarasi { get; set; }
        [MaxLength(40)]
        public string Email { get; set; }

        public virtual TBL_PARA_BIRIMI Para_Birimi { get; set; }
        public int Para_Birimi_Id { get; set; }

        /// <summary>
        /// Toplama Ekleme Boş (null) Yerine varsayılan (0) olarak gönderilmeli.
        /// </summary>
        public double Puan { get; set; }
        public int Vade { get; set; }
        [MaxLength(50)]
        public string Il { get; set; }
        [MaxLength(50)]
        public string Ilce { get; set; }
        [MaxLength(50)]
        public string GSM { get; set; }
        [MaxLength(50)]
        public string Fax { get; set; }
        [MaxLength(50)]
        public string Sektor { get; set; }

        public bool Durum { get; set; }

        [MaxLength(50)]
        public string Alan1 { get; set; }
        [MaxLength(50)]
        public string Alan2 { get; set; }
        [MaxLength(50)]
        public string Bolge { get; set; }

        public virtual TBL_CARI_FIYATTIPI FiyatTipi { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public virtual TBL_KULLANICI Sorumlu { get; set; }
        public int Sorumlu_Id { get; set; }
        public int Sube_Id { get; set; }
        /// <summary>
        /// Only FiyatTipi_Id is nullable, so a customer may have no price type, while Sorumlu_Id,
        /// Sube_Id and Para_Birimi_Id always hold a value.
        /// </summary>
        public int? FiyatTipi_Id { get; set; }

        [MaxLength(25)]
        public string Tarif { get; set; }
        [MaxLength(25)]
        public string EntegrasyonCariKod { get; set; }
        [MaxLength(100)]
        public string MuhasebeKodu1 { get; set; }
        [MaxLength(100)]
        public string MuhasebeKodu2 { get; set; }


        public int Fatura_Tipi { get; set; }

        public DateTime? KayitTarih { get; set; }
        public int? KayitKullaniciId { get; set; }

        public DateTime? GuncellemeTarih { get; set; }
        public int? GuncellemeKullaniciId { get; set; }

        public string EskiKodu { get; set; }

        public string EFaturaEtiket { get; set; }
        //----------------------------------------
        //-----NAVIGATION PROPS-------------------
        //----------------------------------------

        public virtual IList<TBL_EVRAK> Evraklar { get; set; }
        public virtual IList<TBL_CARI_HESAP_HAREKET> Cari_Hesap_Hareketler { get; set; }
        public virtual IList<TBL_CARI_MUTABAKAT> CariMutabakatlar { get; set; }
        public int HesapKesimGunu { get; set; }

        /// <summary>
        /// Belirlenen Tarih'e göre vadeli olanların bakiyesi hesaplanır.
        /// </summary>
        /// <param name="OrjBakiye">true ise ORJ bakiye, false ise AS bakiye dönderir.</param>
        public double VadeBakiyeHesapla(DateTime Tarih, bool OrjBakiye = true)
        {
            if (Cari_Hesap_Hareketler != null)
            {
                // The cutoff adds 23:59:59 to Tarih. A midnight Tarih therefore covers that whole
                // day up to 23:59:59, while a Tarih of 10:00 moves the cutoff to 09:59:59 the next
                // day. The comparison is strict, so a movement exactly at the cutoff is left out.
                var Tar = Tarih.Add(new TimeSpan(23, 59, 59));
                var hareketler = Cari_Hesap_Hareketler.Where(x => x.Tarih < Tar);
                if (Cari_Hesap_Hareketler != null)
                {
                    // OrjBakiye picks the column pair: true subtracts Orj credits from Orj debits,
                    // and false does the same with the Ana columns.
                    if (OrjBakiye)
                        return hareketler.Sum(x => x.Orj_Borc) - hareketler.Sum(x => x.Orj_Alacak);
                    return hareketler.Sum(x => x.Ana_Borc) - hareketler.Sum(x => x.Ana_Alacak);
                }
                return -1;
            }
            // Here -1 signals that the movements were not loaded, not a computed balance.
            return -1;
        }

        /// <summary>
        /// When EvraklarOlanBakiye is true, it keeps movements whose Evrak_Id is in EvrakId; when
        /// false, it keeps those not in it. It then returns Ana debit minus Ana credit. With an
        /// empty list, true gives 0 and false gives the full Ana balance; a null list or null
        /// movements give -1.
        /// </summary>
        public double EvraklaraGoreAnaBakiye(List<int> EvrakId, bool EvraklarOlanBakiye)
        {
            if (Cari_Hesap_Hareketler != null && EvrakId != null)
            {
                var hareketler = EvraklarOlanBakiye ? Cari_Hesap_Hareketler.Where(x => EvrakId.Contains(x.Evrak_Id)).ToList() : Cari_Hesap_Hareketler.Where(x => !EvrakId.Contains(x.Evrak_Id)).ToList();
                if (Cari_Hesap_Hareketler != null)
                {
                    return hareketler.Sum(x => x.Ana_Borc) - hareketler.Sum(x => x.Ana_Alacak);

                }
                return -1;
            }
            return -1;
        }
        /// <summary>
        /// Same filtering as EvraklaraGoreAnaBakiye, but the balance is taken from the Orj columns.
        /// </summary>
        public double EvraklaraGoreBakiye(List<int> EvrakId, bool EvraklarOlanBakiye)
        {
            if (Cari_Hesap_Hareketler != null && EvrakId != null)
            {
                var hareketler = EvraklarOlanBakiye ? Cari_Hesap_Hareketler.Where(x => EvrakId.Contains(x.Evrak_Id)).ToList() : Cari_Hesap_Hareketler.Where(x => !EvrakId.Contains(x.Evrak_Id)).ToList();
                if (Cari_Hesap_Hareketler != null)
                {
                    return hareketler.Sum(x => x.Orj_Borc) - hareketler.Sum(x => x.Orj_Alacak);

                }
                return -1;
            }
            return -1;
        }
        /// <summary>
        /// İzin Verilenler'i verirken true,
        /// İzin Verilmeyenler'i verirken false gönderiniz.
        /// </summary>
        public double EvraklaraGoreBorcAlacak(List<int> EvrakId, bool EvraklarOlanBakiye,bool Alacak)
        {
            // Uses the same Evrak_Id filter, then returns one side only: Alacak true sums
            // Orj_Alacak and false sums Orj_Borc, so the result is never netted against the other
            // side.
            if (Cari_Hesap_Hareketler != null && EvrakId != null)
            {
                var hareketler = EvraklarOlanBakiye ? Cari_Hesap_Hareketler.Where(x => EvrakId.Contains(x.Evrak_Id)).ToList() : Cari_Hesap_Hareketler.Where(x => !EvrakId.Contains(x.Evrak_Id)).ToList();
                if (Cari_Hesap_Hareketler != null)
                {
                    if (Alacak)
                        return hareketler.Sum(x => x.Orj_Alacak);
                    return hareketler.Sum(x => x.Orj_Borc);

                }
                return -1;
            }
            return -1;
        }




    }
}
