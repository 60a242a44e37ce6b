/*
 * Maps SUBELER to an entity that, beside its scalar columns, exposes virtual list navigations to
 * TBL_CARI, TBL_EVRAK, TBL_DEPO, TBL_URUN, TBL_KULLANICI, TBL_KASA and other tables, so one row
 * can reach its related rows. Sube_Adi is the only Required field, and no string here has a
 * MaxLength.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Ayar;
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Urun;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using MidaLix.Infrastructure.Data.Model.Cari;
using MidaLix.Infrastructure.Data.Model.Plasiyer;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("SUBELER")]
    public class TBL_SUBE : IEntity
    {

        public int Id { get; set; }
        /// <summary>
        /// Required makes Sube_Adi non-nullable in the schema and makes data-annotation validation
        /// reject null.
        /// </summary>
        [Required]
        public string Sube_Adi { get; set; }
        public string Unvan { get; set; }
        public string Adres { get; set; }
        public bool Merkez { get; set; }
        /// <summary>
        /// A non-nullable int, so a row saved without a value stores 0.
        /// </summary>
        public int EntegrasyonSubeKodu { get; set; }
        public string EntegrasyonEvrakSeri { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNumarasi { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string WebAdresi { get; set; }
        public string MersisNumarasi { get; set; }


        #region Collections
        /// <summary>
        /// These virtual lists stay null until EF loads them or code assigns them, so check for
        /// null before iterating.
        /// </summary>
        public virtual IList<TBL_CARI> Musteriler { get; set; }
        public virtual IList<TBL_EVRAK> Evraklar { get; set; }
        public virtual IList<TBL_CARI_HESAP_HAREKET> Hesap_Kayitlari { get; set; }
        public virtual IList<TBL_DEPO> Depo_Kayitlari { get; set; }
        public virtual IList<TBL_URUN> Urunler { get; set; }
        public virtual IList<TBL_KULLANICI> Kullanicilar { get; set; }
        public virtual IList<TBL_KASA> Kasalar { get; set; }
        public virtual IList<TBL_PARAMETRE> Parametreler { get; set; }
        public virtual IList<TBL_URUN_HAREKET> Urun_Hareketler { get; set; }
        public virtual IList<TBL_PLASIYER> Plasiyerler { get; set; }
        #endregion


    }
}
