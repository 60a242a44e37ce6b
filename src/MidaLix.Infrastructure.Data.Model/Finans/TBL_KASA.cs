/*
 * Maps a row of the KASALAR table, linked to one TBL_PARA_BIRIMI and one TBL_SUBE row through
 * paired navigation and id properties. Its totals are not stored columns: they are computed in
 * memory from whatever Kasa_Odemeler movements are loaded.
 */
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace MidaLix.Infrastructure.Data.Model.Finans
{
    [Table("KASALAR")]
    public class TBL_KASA : IEntity, ISube
    {
        public int Id { get; set; }
        public string KasaAdi { get; set; }
        public int Kasa_Cinsi { get; set; }
        public virtual TBL_PARA_BIRIMI Para_Birimi { get; set; } //Navigation property
        public int Para_Birimi_Id { get; set; }
        public virtual TBL_SUBE Sube { get; set; } //Navigation property
        public int Sube_Id { get; set; }

        /// <summary>
        /// Has no setter and sums Orj_Alacak minus Orj_Borc over every loaded movement on each
        /// read, so it equals Alacak minus Borc. For example, movements (Alacak 100, Borc 0) and
        /// (Alacak 0, Borc 30) give 70.
        /// </summary>
        public double Bakiye
        {
            get
            {
                // A null collection, such as one never loaded, yields 0 here and in Borc and
                // Alacak instead of throwing.
                if (Kasa_Odemeler != null)
                    return Kasa_Odemeler.Sum(x => x.Orj_Alacak - x.Orj_Borc);
                return 0;
            }
        }
        public double Borc
        {
            get
            {
                if (Kasa_Odemeler != null)
                    return Kasa_Odemeler.Sum(x => x.Orj_Borc);
                return 0;
            }
        }
        public double Alacak
        {
            get
            {
                if (Kasa_Odemeler != null)
                    return Kasa_Odemeler.Sum(x => x.Orj_Alacak);
                return 0;
            }
        }
        public bool Giris { get; set; } // giriş yapabilirsin
        public bool Cikis { get; set; } // cikis yapabilirsin
        public string EntegrasyonKasaKod { get; set; }
        //Collections
        public virtual List<TBL_CARI_HESAP_HAREKET> Kasa_Odemeler { get; set; }
        public virtual IList<TBL_KULLANICI> Kullanıcılar { get; set; }
    }
}
