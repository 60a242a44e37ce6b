/*
 * Entity Framework Core context for the application's entities: it exposes a few entity sets and,
 * when EF builds the model, configures foreign-key relationships by hand for many entity types.
 * The constructor stores the connection string that OnModelCreating reads later; when that string
 * begins with "server", selected boolean properties are mapped to TINYINT(1) columns. Nearly every
 * relationship uses Restrict delete, so a principal row cannot be removed while dependents point
 * at it. Five links cascade instead: movement lines and account entries under a document, serial
 * and summary rows under a movement line, and barcodes under a product.
 */
namespace MidaLix.Persistance.Data
{
    using MidaLix.Infrastructure.Data.Model.Cari;
    using MidaLix.Infrastructure.Data.Model.Finans;
    using MidaLix.Infrastructure.Data.Model.Hareket;
    using MidaLix.Infrastructure.Data.Model.Masa;
    using MidaLix.Infrastructure.Data.Model.Plasiyer;
    using MidaLix.Infrastructure.Data.Model.Urun;
    using MidaLix.Infrastructure.Data.SQL;
    using Microsoft.EntityFrameworkCore;
    using MidaLix.Infrastructure.Data.Model;
    using MidaLix.Infrastructure.Data.Model.Ayar;
    using MidaLix.Infrastructure.Data.Model.Kullanıcı;
    using Microsoft.EntityFrameworkCore.ChangeTracking;

    /// <summary>
    /// The model comes from the fluent configuration in OnModelCreating. The DbSet properties below
    /// cover only some of the configured types; the rest are still in the model and reachable
    /// through Set&lt;T&gt;() or navigations.
    /// </summary>
    public class BarkoContext : CommonDbContext
    {
        //Veri tabını oluşturmayı kapatır
        private bool DatabaseGenerationNone;//Veri tabını oluşturmayı kapatır
        /// <summary>
        /// Starts empty, which never matches the "server" prefix test. The constructor always
        /// overwrites it, and a null argument there makes the StartsWith call in OnModelCreating
        /// throw when the model is first built.
        /// </summary>
        private string ConnectionString = "";

        /// <summary>
        /// options goes to the base unchanged. connectionString is not handed to the base; in this
        /// class it is read only by the prefix test in OnModelCreating.
        /// </summary>
        public BarkoContext(bool disableProxy, string connectionString, DbContextOptions options, bool DatabaseGenerationNone = false) : base(options)
        {
            this.DatabaseGenerationNone = DatabaseGenerationNone;
            // Must be set here because EF builds the model lazily on first use of the context, and
            // OnModelCreating reads this field at that moment.
            ConnectionString = connectionString;
        }

        #region Dbset

        /// <summary>
        /// Only these entity types get properties. Types such as TBL_MASA, TBL_DEPO or TBL_KASA
        /// still enter the model because OnModelCreating calls Entity&lt;T&gt;() on them, which
        /// registers a type even without a DbSet.
        /// </summary>
        public DbSet<TBL_EVRAK> Evraklar { get; set; }
        public DbSet<TBL_URUN> Urunler { get; set; }
        public DbSet<TBL_SUBE> Subeler { get; set; }
        public DbSet<TBL_MASA_HAREKET> Masa_Hareket { get; set; }
        public DbSet<TBL_CARI_TIPI> Cari_Tipi { get; set; }
        public DbSet<TBL_CARI> Cari { get; set; }
        public DbSet<TBL_CARI_FIYATTIPI> Cari_FiyatTipi { get; set; }
        public DbSet<TBL_CARI_HESAP_HAREKET> Cari_Hesap_Hareket { get; set; }
        public DbSet<TBL_URUN_KART_TURU> Urun_Kart_Turu { get; set; }
        public DbSet<TBL_URUN_BIRIM> Urun_Birimler { get; set; }
        public DbSet<TBL_KULLANICI> Kullanicilar { get; set; }
        #endregion

        /// <summary>
        /// EF Core calls this while building the model, before the first query or save. Each
        /// statement configures one dependent entity. HasOne names its reference navigation.
        /// WithMany names the principal's collection, or none when the parentheses are empty.
        /// HasForeignKey picks the FK property. IsRequired makes that FK mandatory. OnDelete sets
        /// the database action: Restrict makes deleting a principal with dependents fail, and
        /// Cascade deletes the dependents along with it.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // A terminal exposes no collection for its register or design-table rows, so
            // WithMany() is empty. A terminal that still has such rows cannot be deleted.
            modelBuilder.Entity<TBL_TERMINAL_KASA>().HasOne(x => x.Terminal)
            .WithMany().HasForeignKey(x => x.Terminal_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_TERMINAL_DIZAYN_TABLO>().HasOne(x => x.Terminal)
            .WithMany().HasForeignKey(x => x.Terminal_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // Yer lists its tables through Masalar, so both sides describe this one relationship;
            // a Yer that still has tables cannot be deleted.
            modelBuilder.Entity<TBL_MASA>().HasOne(m => m.Yer)
           .WithMany(x => x.Masalar).HasForeignKey(m => m.YerId).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // Without IsRequired, requiredness follows the Cari_Id property type: a nullable type
            // lets a table exist with no customer assigned.
            modelBuilder.Entity<TBL_MASA>().HasOne(m => m.Cari)
           .WithMany().HasForeignKey(m => m.Cari_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_MASA_HAREKET>().HasOne(m => m.Urun)
           .WithMany().HasForeignKey(x => x.UrunId).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_MASA_HAREKET>().HasOne(m => m.Kullanici)
           .WithMany().HasForeignKey(x => x.KullaniciId).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // A payment record needs a register, a table, a user and a movement. All four links
            // are Restrict, so none of those rows can be deleted while a payment references it.
            modelBuilder.Entity<TBL_MASA_ODEME_KAYIT>().HasOne(m => m.Kasa)
           .WithMany().HasForeignKey(x => x.Kasa_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_MASA_ODEME_KAYIT>().HasOne(m => m.Masa)
           .WithMany().HasForeignKey(x => x.Masa_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_MASA_ODEME_KAYIT>().HasOne(m => m.Kullanici)
           .WithMany().HasForeignKey(x => x.Kullanici_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_MASA_ODEME_KAYIT>().HasOne(m => m.Hareket)
           .WithMany().HasForeignKey(x => x.Hareket_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_VARYASYON>().HasOne(m => m.Urun)
           .WithMany().HasForeignKey(x => x.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // Entegre_Urun is a second reference from a variation to TBL_URUN, which is why both
            // links are spelled out; unlike Urun, this one is optional.
            modelBuilder.Entity<TBL_URUN_VARYASYON>().HasOne(m => m.Entegre_Urun)
           .WithMany().HasForeignKey(x => x.Entegre_Urun_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_RECETE_LISTE>().HasOne(m => m.Olusturan_Kullanici)
           .WithMany(x => x.Olusturulan_Projeler).HasForeignKey(m => m.Olusturan_KullaniciId).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // A customer needs a responsible party, a currency and a branch; FiyatTipi is the only
            // optional link in this group. Each principal lists its customers through Musteriler.
            modelBuilder.Entity<TBL_CARI>().HasOne(m => m.Sorumlu)
           .WithMany(t => t.Musteriler).HasForeignKey(m => m.Sorumlu_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_CARI>().HasOne(m => m.FiyatTipi)
            .WithMany(t => t.Musteriler).HasForeignKey(m => m.FiyatTipi_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_CARI>().HasOne(m => m.Para_Birimi)
            .WithMany(t => t.Musteriler).HasForeignKey(m => m.Para_Birimi_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_CARI>().HasOne(m => m.Sube)
            .WithMany(t => t.Musteriler).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // TBL_EVRAK references TBL_KULLANICI four times (Kayit, Guncelleyen, Kontrol, Teslim)
            // and TBL_DEPO twice. By convention alone, EF cannot tell which navigation belongs to
            // which key, so each FK is named here. Only the recording user and the branch are
            // required.
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Kayit_Kullanici)
           .WithMany(t => t.Kayitli_Evraklar).HasForeignKey(m => m.Kayit_Kullanici_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Guncelleyen_Kullanici)
            .WithMany(t => t.Guncellenen_Evraklar).HasForeignKey(m => m.Guncelleyen_Kullanici_Id).OnDelete(DeleteBehavior.Restrict);
            // The Evrak_Doviz navigation is keyed by Evrak_Orj_Id, not by a property named after
            // the navigation.
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Evrak_Doviz)
           .WithMany(t => t.Evraklar).HasForeignKey(m => m.Evrak_Orj_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Cari)
           .WithMany(t => t.Evraklar).HasForeignKey(m => m.Cari_Id).OnDelete(DeleteBehavior.Restrict);
            // Source and target warehouse fill separate collections on TBL_DEPO, Cikis_Evraklar
            // and Giris_Evraklar. A document naming both depots therefore appears as outgoing on
            // one and incoming on the other.
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Kaynak_Depo)
            .WithMany(t => t.Cikis_Evraklar).HasForeignKey(m => m.Kaynak_Depo_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Hedef_Depo)
           .WithMany(t => t.Giris_Evraklar).HasForeignKey(m => m.Hedef_Depo_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Sube)
           .WithMany(t => t.Evraklar).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Masa)
            .WithMany().HasForeignKey(m => m.Masa_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Kontrol_Kullanici)
           .WithMany().HasForeignKey(m => m.Kontrol_Kullanici_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.SorumlulukMerkezi)
           .WithMany().HasForeignKey(m => m.SorumlulukMerkezi_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Terminal)
            .WithMany().HasForeignKey(m => m.Terminal_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_EVRAK>().HasOne(e => e.Teslim_Kullanici)
           .WithMany().HasForeignKey(m => m.Teslim_Kullanici_Id).OnDelete(DeleteBehavior.Restrict);

            // Of the movement-line links in this group, only Evrak cascades. The references to
            // product, warehouse, units, branch and others are Restrict, so those principals
            // cannot be deleted while lines point at them.
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Recete)
            .WithMany().HasForeignKey(m => m.Recete_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Plasiyer)
            .WithMany(t => t.Urun_Hareketler).HasForeignKey(m => m.Plasiyer_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Depo)
           .WithMany(t => t.Depo_Urun_Hareketler).HasForeignKey(m => m.Depo_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            // Evrak_Birim and Ana_Birim are two required references to the same unit type, each
            // with its own FK, so they must be mapped separately.
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Evrak_Birim)
           .WithMany().HasForeignKey(m => m.Evrak_Birim_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Ana_Birim)
            .WithMany().HasForeignKey(m => m.Ana_Birim_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            // Deleting a TBL_EVRAK deletes its TBL_URUN_HAREKET rows. Through the cascades further
            // down, it also deletes their TBL_URUN_SERIHAREKET and TBL_URUN_HAREKET_OZET rows. The
            // delete still fails if any such line is referenced by a TBL_YAKIT_HAREKET row,
            // because that link is Restrict.
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Evrak)
           .WithMany(m => m.Urun_Hareketler).HasForeignKey(m => m.Evrak_Id).IsRequired().OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Urun)
           .WithMany(m => m.Urun_Hareketleri).HasForeignKey(m => m.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Sube)
            .WithMany(m => m.Urun_Hareketler).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Doviz_Cinsi)
            .WithMany().HasForeignKey(m => m.Doviz_Cinsi_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET>().HasOne(e => e.Urun_Beden)
           .WithMany().HasForeignKey(m => m.Beden_Id).OnDelete(DeleteBehavior.Restrict);

            // This is the second cascade from TBL_EVRAK: a document's account entries are removed
            // with it. The entry's links to Kasa, Taksit and CekSenet are optional and Restrict,
            // so they block deleting those principals, not the entry.
            modelBuilder.Entity<TBL_CARI_HESAP_HAREKET>().HasOne(e => e.Evrak)
           .WithMany(m => m.Hesap_Hareket).HasForeignKey(m => m.Evrak_Id).IsRequired().OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<TBL_CARI_HESAP_HAREKET>().HasOne(e => e.Cari)
            .WithMany(m => m.Cari_Hesap_Hareketler).HasForeignKey(m => m.Cari_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_CARI_HESAP_HAREKET>().HasOne(e => e.Kasa)
            .WithMany(m => m.Kasa_Odemeler).HasForeignKey(m => m.Kasa_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_CARI_HESAP_HAREKET>().HasOne(e => e.Taksit)
           .WithMany().HasForeignKey(m => m.Taksit_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_CARI_HESAP_HAREKET>().HasOne(e => e.Sube)
            .WithMany(m => m.Hesap_Kayitlari ).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_CARI_HESAP_HAREKET>().HasOne(e => e.CekSenet)
           .WithMany().HasForeignKey(m => m.CekSenet_Id).OnDelete(DeleteBehavior.Restrict);

            // Each warehouse belongs to exactly one branch, and a branch with warehouses cannot be
            // deleted.
            modelBuilder.Entity<TBL_DEPO>().HasOne(e => e.Sube)
            .WithMany(m => m.Depo_Kayitlari  ).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            // IsRequired(false) on a property makes these columns nullable. Fluent settings
            // override data annotations and conventions, so this holds even if the entity class
            // marks the properties required.
            modelBuilder.Entity<TBL_DEPO>().Property(m => m.DepoUnvan).IsRequired(false);
            modelBuilder.Entity<TBL_DEPO>().Property(m => m.DepoAdres).IsRequired(false);
            modelBuilder.Entity<TBL_DEPO>().Property(m => m.DepoVergiDairesi).IsRequired(false);
            modelBuilder.Entity<TBL_DEPO>().Property(m => m.DepoVergiNumarasi).IsRequired(false);

            // Placing IsRequired before HasForeignKey has the same effect as placing it after:
            // every printer must name an active template.
            modelBuilder.Entity<TBL_YAZICI>().HasOne(e => e.Aktif_Sablon)
            .WithMany(m => m.Yazıcılar).IsRequired().HasForeignKey(m => m.Aktif_Sablon_Id).OnDelete(DeleteBehavior.Restrict);

            // A product needs a unit, a currency, a branch and a group. The unit keeps no product
            // list, while the other three principals do.
            modelBuilder.Entity<TBL_URUN>().HasOne(e => e.Birim)
           .WithMany().HasForeignKey(m => m.Birim_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN>().HasOne(e => e.Para_Birimi)
           .WithMany(m => m.Urunler).HasForeignKey(m => m.Para_Birimi_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN>().HasOne(e => e.Sube  )
           .WithMany(m => m.Urunler  ).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN>().HasOne(e => e.Grup)
            .WithMany(m => m.Urunler).HasForeignKey(m => m.Grup_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN>().Property(m => m.Mensei).IsRequired(false);
            modelBuilder.Entity<TBL_URUN>().Property(m => m.KDV_Muafiyet_Kodu).IsRequired(false);

            modelBuilder.Entity<TBL_SUBE>().Property(m => m.MersisNumarasi).IsRequired(false);

            // A recipe row references TBL_URUN twice, as Ana_Urun and Ara_Urun, each with its own
            // collection on the product, so both are configured by hand. Lot and Urun_Beden are
            // optional.
            modelBuilder.Entity<TBL_URUN_RECETE>().HasOne(e => e.Birim)
            .WithMany(x => x.Receteler ).HasForeignKey(x => x.Birim_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_RECETE>().HasOne(e => e.Depo)
            .WithMany(x => x.Receteler ).HasForeignKey(x => x.Depo_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_RECETE>().HasOne(e => e.Ana_Urun)
            .WithMany(x => x.Ana_Mamul_Receteler ).HasForeignKey(x => x.Ana_Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_RECETE>().HasOne(e => e.Ara_Urun)
            .WithMany(x => x.Ara_Mamul_Receteler ).HasForeignKey(x => x.Ara_Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_RECETE>().HasOne(e => e.Lot)
           .WithMany().HasForeignKey(x => x.Lot_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_RECETE>().HasOne(e => e.Urun_Beden)
           .WithMany().HasForeignKey(x => x.Beden_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_HIZLITUS>().HasOne(e => e.Urun)
            .WithMany().HasForeignKey(m => m.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_GRUP_INDIRIM>().HasOne(e => e.Grup)
            .WithMany().HasForeignKey(m => m.Grup_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_GRUP_INDIRIM>().HasOne(e => e.Fiyat_Tipi)
            .WithMany().HasForeignKey(m => m.Fiyat_Tipi_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_GRUP_INDIRIM>().HasOne(e => e.Sube)
           .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // Yazici is optional for a group, yet a printer that some group still names cannot be
            // deleted.
            modelBuilder.Entity<TBL_URUN_GRUP>().HasOne(e => e.Yazici)
           .WithMany().HasForeignKey(m => m.Yazici_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_SERI>().HasOne(e => e.Urun)
            .WithMany().HasForeignKey(m => m.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_SERI>().HasOne(e => e.Sube)
            .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // Every user needs a warehouse, a branch and a register. Plasiyer and Cari are
            // optional links that still block deleting those records while a user points at them.
            modelBuilder.Entity<TBL_KULLANICI>().HasOne(e => e.Depo)
           .WithMany(m => m.Kullanicilar).HasForeignKey(m => m.Depo_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_KULLANICI>().HasOne(e => e.Sube)
           .WithMany(m => m.Kullanicilar).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_KULLANICI>().HasOne(e => e.Kasa)
            .WithMany(m => m.Kullanıcılar).HasForeignKey(m => m.Kasa_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_KULLANICI>().HasOne(e => e.Plasiyer)
            .WithMany().HasForeignKey(m => m.PlasiyerId).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_KULLANICI>().HasOne(e => e.Cari)
            .WithMany().HasForeignKey(m => m.Cari_Id).OnDelete(DeleteBehavior.Restrict);

            // Permission rows are Restrict, not Cascade, so a user can be deleted only after their
            // Yetkiler rows are removed.
            modelBuilder.Entity<TBL_KULLANICI_YETKI>().HasOne(e => e.Kullanici)
            .WithMany(m => m.Yetkiler).HasForeignKey(m => m.Kullanici_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_PARAMETRE>().HasOne(e => e.Sube)
           .WithMany(m => m.Parametreler  ).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_CARI_FIYATTIPI>().HasOne(e => e.Sube)
            .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // A price-type product row needs a product, a price type and a branch. Cari is
            // optional, so a row may have no specific customer if Cari_Id's type allows null.
            modelBuilder.Entity<TBL_CARI_FIYATTIPI_URUN>().HasOne(e => e.Urun)
           .WithMany().HasForeignKey(m => m.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_CARI_FIYATTIPI_URUN>().HasOne(e => e.Fiyat_Tipi)
           .WithMany().HasForeignKey(m => m.Fiyat_Tipi_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_CARI_FIYATTIPI_URUN>().HasOne(e => e.Sube)
           .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_CARI_FIYATTIPI_URUN>().HasOne(e => e.Cari)
           .WithMany().HasForeignKey(m => m.Cari_Id).OnDelete(DeleteBehavior.Restrict);
            
            modelBuilder.Entity<TBL_KASA>().HasOne(e => e.Para_Birimi)
           .WithMany(m => m.Kasalar).HasForeignKey(m => m.Para_Birimi_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_KASA>().HasOne(e => e.Sube)
           .WithMany(m => m.Kasalar  ).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_PARA_BIRIMI>().HasOne(e => e.Sube)
            .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_SERIHAREKET>().HasOne(e => e.Sube)
            .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            // Serial movements are deleted with their movement line. Urun and Seri stay Restrict,
            // so a product or serial with recorded movements cannot be deleted.
            modelBuilder.Entity<TBL_URUN_SERIHAREKET>().HasOne(e => e.Urun_Hareket)
           .WithMany(m => m.Seri_Hareket ).HasForeignKey(m => m.Urun_Hareket_Id).IsRequired().OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<TBL_URUN_SERIHAREKET>().HasOne(e => e.Urun)
          .WithMany(m => m.Urun_Seri_Hareketler).HasForeignKey(m => m.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_SERIHAREKET>().HasOne(e => e.Seri)
           .WithMany(m => m.Seri_Hareketler ).HasForeignKey(m => m.Seri_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // Summary rows point at their document with Restrict but at their movement line with
            // Cascade further down. They are therefore removed through the line's cascade, never
            // through the direct document link.
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.Evrak)
            .WithMany(m => m.Urun_Hareket_Ozetler ).HasForeignKey(m => m.Evrak_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.Orj_Birim)
            .WithMany(m => m.Orj_Birim_Hareketler ).HasForeignKey(m => m.Orj_Birim_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.Ana_Birim)
           .WithMany(m => m.Ana_Birim_Hareketler ).HasForeignKey(m => m.Ana_Birim_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.Sube)
           .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.Urun)
            .WithMany(m => m.Urun_Hareketleri_Ozet ).HasForeignKey(m => m.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.Depo)
           .WithMany().HasForeignKey(m => m.Depo_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.Urun_Hareket)
           .WithMany(m => m.Urun_Hareket_Ozet ).HasForeignKey(m => m.Urun_Hareket_Id).IsRequired().OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.LotParti)
           .WithMany(t => t.Urun_Hareket_Ozet).HasForeignKey(m => m.LotParti_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_HAREKET_OZET>().HasOne(e => e.Urun_Beden)
           .WithMany().HasForeignKey(m => m.Beden_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_PLASIYER>().HasOne(e => e.Sube)
            .WithMany(m => m.Plasiyerler ).HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);


            // Deleting a product removes its barcodes, but the product's Restrict links elsewhere
            // (movements, variations, serials and more) still block the delete while such rows
            // exist. Urun_Beden is required here, unlike on the movement, recipe and summary
            // tables.
            modelBuilder.Entity<TBL_URUN_BARKOD>().HasOne(e => e.Urun)
            .WithMany(m => m.Urun_Barkodlar ).HasForeignKey(m => m.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<TBL_URUN_BARKOD>().HasOne(e => e.Urun_Birim)
            .WithMany(m => m.Birim_Barkodlar ).HasForeignKey(m => m.Birim_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_BARKOD>().HasOne(e => e.Urun_Beden)
            .WithMany().HasForeignKey(m => m.Beden_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_LOTPARTI>().HasOne(e => e.Urun)
            .WithMany().HasForeignKey(x => x.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_KASA_TAKSIT>().HasOne(e => e.Sube)
            .WithMany().HasForeignKey(x => x.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_KASA_TAKSIT>().HasOne(e => e.Kasa)
            .WithMany().HasForeignKey(x => x.Kasa_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_SORUMLULUK_MERKEZI>().HasOne(e => e.FiyatTipi)
            .WithMany().HasForeignKey(x => x.FiyatTipi_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_SORUMLULUK_MERKEZI>().HasOne(e => e.Cari)
            .WithMany().HasForeignKey(x => x.Cari_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_BIRIM_KAYITLARI>().HasOne(e => e.Urun)
            .WithMany().HasForeignKey(x => x.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            // Two references to the unit type use Birim1_Id and Birim2_Id. The navigation for the
            // first is named Birim, not Birim1.
            modelBuilder.Entity<TBL_URUN_BIRIM_KAYITLARI>().HasOne(e => e.Birim)
            .WithMany().HasForeignKey(x => x.Birim1_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_BIRIM_KAYITLARI>().HasOne(e => e.Birim2)
            .WithMany().HasForeignKey(x => x.Birim2_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_BIRIM_KAYITLARI>().HasOne(e => e.FiyatTipi)
            .WithMany().HasForeignKey(x => x.FiyatTipi_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_BEDEN>().HasOne(e => e.Urun)
            .WithMany().HasForeignKey(x => x.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_URUN_DEPO_STOK_DETAY>().HasOne(e => e.Urun)
            .WithMany().HasForeignKey(x => x.Urun_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_URUN_DEPO_STOK_DETAY>().HasOne(e => e.Depo)
           .WithMany().HasForeignKey(x => x.Depo_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_CARI_MUTABAKAT>().HasOne(m => m.Cari)
           .WithMany(t => t.CariMutabakatlar).HasForeignKey(m => m.Cari_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            // The approving user and the e-mail sender are both optional references to
            // TBL_KULLANICI, each collected in its own list on the user.
            modelBuilder.Entity<TBL_CARI_MUTABAKAT>().HasOne(m => m.Onaylayan_Kullanici)
            .WithMany(t => t.Onaylanan_Mutabakatlar).HasForeignKey(m => m.Mutabakat_Onay_Kullanici_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_CARI_MUTABAKAT>().HasOne(m => m.eMail_Gonderen_Kullanici)
            .WithMany(t => t.Email_Gonderilen_Mutabakatlar).HasForeignKey(m => m.eMail_Gonderen_Kullanici_Id).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_CARI_FIYATTIPI_ORAN>().HasOne(e => e.Urun_Grup)
           .WithMany().HasForeignKey(m => m.Grup_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_CARI_FIYATTIPI_ORAN>().HasOne(e => e.Cari_FiyatTipi)
           .WithMany().HasForeignKey(m => m.Fiyat_Tipi_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_EVRAK_EFATURA_DETAY>().HasOne(e => e.Evrak)
           .WithMany().HasForeignKey(m => m.Evrak_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_VARDIYA_HAREKET>().HasOne(e => e.Kullanici)
            .WithMany().HasForeignKey(m => m.Kullanici_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_VARDIYA_HAREKET>().HasOne(e => e.Terminal)
           .WithMany().HasForeignKey(m => m.Terminal_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_VARDIYA_HAREKET>().HasOne(e => e.Sube)
            .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_VARDIYA_HAREKET>().HasOne(e => e.Onay_Kullanici)
           .WithMany().HasForeignKey(m => m.Onay_Kullanici_Id).OnDelete(DeleteBehavior.Restrict);
            // The Onay_Kasa navigation is keyed by Transfer_Kasa_Id, so setting that property is
            // what fills Onay_Kasa.
            modelBuilder.Entity<TBL_VARDIYA_HAREKET>().HasOne(e => e.Onay_Kasa)
            .WithMany().HasForeignKey(m => m.Transfer_Kasa_Id).OnDelete(DeleteBehavior.Restrict);

            // The document link is optional while the movement-line link is required, and both are
            // Restrict. A line with fuel rows cannot be deleted, which also stops the cascade from
            // its document.
            modelBuilder.Entity<TBL_YAKIT_HAREKET>().HasOne(e => e.Evrak)
            .WithMany().HasForeignKey(m => m.Evrak_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_YAKIT_HAREKET>().HasOne(e => e.Urun_Hareket)
            .WithMany(a => a.Yakit_Hareketleri).HasForeignKey(m => m.Urun_Hareket_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<TBL_YAKIT_AKTARIM_AYAR>().HasOne(e => e.Sube)
            .WithMany().HasForeignKey(m => m.Sube_Id).IsRequired().OnDelete(DeleteBehavior.Restrict);
            // The cash and credit registers are two optional references to the same register type,
            // so each needs its own FK mapping.
            modelBuilder.Entity<TBL_YAKIT_AKTARIM_AYAR>().HasOne(e => e.Nakit_Kasa)
           .WithMany().HasForeignKey(m => m.Nakit_Kasa_Id).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<TBL_YAKIT_AKTARIM_AYAR>().HasOne(e => e.Kredi_Kasa)
            .WithMany().HasForeignKey(m => m.Kredi_Kasa_Id).OnDelete(DeleteBehavior.Restrict);

            // StartsWith here is case-sensitive, so "server=x;database=y" takes this branch while
            // "Server=x;database=y" or "Data Source=x" does not. The result is fixed when the
            // model is built, not per query.
            if (ConnectionString.StartsWith("server"))
            {
                // Maps these bool properties to TINYINT(1), the column type MySQL-family databases
                // use for booleans. Only the properties listed in this block get that type; other
                // bools keep the provider's default mapping.
                modelBuilder.Entity<TBL_URUN>().Property(a => a.Aktif).HasColumnType("TINYINT(1)");
                modelBuilder.Entity<TBL_URUN>().Property(a => a.SeriNoTakip).HasColumnType("TINYINT(1)");
                modelBuilder.Entity<TBL_URUN>().Property(a => a.OtomatikIndirimAktif).HasColumnType("TINYINT(1)");
                modelBuilder.Entity<TBL_URUN>().Property(a => a.LotTakip).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_KULLANICI_YETKI>().Property(a => a.Ekle).HasColumnType("TINYINT(1)");
                modelBuilder.Entity<TBL_KULLANICI_YETKI>().Property(a => a.Guncelle).HasColumnType("TINYINT(1)");
                modelBuilder.Entity<TBL_KULLANICI_YETKI>().Property(a => a.Incele).HasColumnType("TINYINT(1)");
                modelBuilder.Entity<TBL_KULLANICI_YETKI>().Property(a => a.Sil).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_CARI>().Property(a => a.Durum).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_PARA_BIRIMI>().Property(a => a.AnaParaBirimi).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_SUBE>().Property(a => a.Merkez).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_CARI_HESAP_HAREKET>().Property(a => a.Karsiliksiz).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_URUN_BIRIM>().Property(a => a.Fiyat_Sor).HasColumnType("TINYINT(1)");
                modelBuilder.Entity<TBL_URUN_BIRIM>().Property(a => a.MiktarSor).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_EVRAK>().Property(a => a.Iade).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_CARI_HESAP_HAREKET>().Property(a => a.Karsiliksiz).HasColumnType("TINYINT(1)");

                modelBuilder.Entity<TBL_URUN_HAREKET>().Property(a => a.IskontoKDVDahil).HasColumnType("TINYINT(1)");
            }

            // Runs after the mappings above, so any configuration the base class applies to the
            // same entities or properties is applied last and takes precedence.
            base.OnModelCreating(modelBuilder);
        }
    }
}
