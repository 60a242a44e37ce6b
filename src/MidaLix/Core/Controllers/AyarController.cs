/*
 * Serves a settings page under the "ayarlar" route and JSON endpoints that add and delete
 * TBL_SIRKET records and add, update, fetch and delete TBL_YAZICI_SABLON records. Each action
 * opens its own workspaces from WorkspaceFactoryLocal, reading through a read-only one and writing
 * through a separate one that is committed once. Write endpoints answer with a bare string, "OK"
 * on success or a message on failure or conflict, while YaziciSablonGetir answers with an
 * RYaziciSablonGetirWeb object. No state is kept between requests.
 */
using MidaLix.Core.Model;
using MidaLix.Data.Model;
using MidaLix.Data.Model.Request.ServisDisi.YAZICI;
using MidaLix.Data.Model.Request.View;
using MidaLix.Infrastructure.Data.Model.Ayar;
using MidaLix.Persistance.Data;
using MidaLix.Web.Model;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using System.Reflection;

namespace MidaLix.Core.Controllers
{
    /// <summary>
    /// The route prefix combines with each action's route, for example "ayarlar/sirket-ekle";
    /// FormatFilter lets a format value in the route or query pick the output format.
    /// </summary>
    [Route("ayarlar")]
    [FormatFilter]
    public class AyarController : Controller
    {

        [Route("yerel-ayarlar")]
        public ActionResult YerelAyarlar()
        {
            // Two separate read-only workspaces load every TBL_SIRKET row with a non-null Guid and
            // every TBL_YAZICI_SABLON row with a positive Id for the view.
            ViewBag.Sirketler = WorkspaceFactoryLocal.CreateReadOnly().Query<Infrastructure.Data.Model.TBL_SIRKET>(a=>a.Guid!=null).ToList();
            ViewBag.Yazicilar = WorkspaceFactoryLocal.CreateReadOnly().Query<TBL_YAZICI_SABLON>(a=>a.Id> 0).ToList();
            // Property names of the two request types are read by reflection and passed to the
            // view, so adding a property to either type adds an entry there.
            var yaziciSablonSabitDegerler = typeof(QYaziciSablonSabitDeger).GetProperties().Select(a => a.Name).ToList();
            var yaziciSablonUrun = typeof(QYaziciSablonUrunler).GetProperties().Select(a => a.Name).ToList();
            ViewBag.SabitYaziciSablon=yaziciSablonSabitDegerler;
            
            ViewBag.YaziciUrunSablon =yaziciSablonUrun;

            return View();
        }

        [Route("sirket-ekle")]
        public JsonResult SirketEkle([FromBody]QSirket sirket)
        {
            // Only a null body or a null BaglantiYolu is rejected; SirketAdi and VeriKaynagi may
            // still be null.
            if (sirket == null || sirket.BaglantiYolu == null)
                return Json("Başarısız");

            var read = WorkspaceFactoryLocal.CreateReadOnly();
            var write = WorkspaceFactoryLocal.Create();
            // SirketAdi is looked up first to keep names unique; a match returns "Şirket var" and
            // nothing is written.
            var sirketDB = read.Query<Infrastructure.Data.Model.TBL_SIRKET>(a => a.SirketAdi == sirket.SirketAdi).FirstOrDefault();
            if (sirketDB == null)
            {
                sirketDB = new Infrastructure.Data.Model.TBL_SIRKET();
                sirketDB.SirketAdi = sirket.SirketAdi;
                sirketDB.SirketBaglantiYolu = sirket.BaglantiYolu;
                sirketDB.SirketVeriKaynagi = sirket.VeriKaynagi;
                write.Add(sirketDB);
                if (!write.CommitChanges())
                    return Json("Başarısız");
            }
            else
                return Json("Şirket var");


            return Json("OK");
        }

        [Route("yazici-sablon-ekle")]
        public JsonResult YaziciSablonEkle([FromBody]QYaziciSablonWeb yaziciSablon)
        {
            if (yaziciSablon == null)
                return Json("Başarısız");

            var read = WorkspaceFactoryLocal.CreateReadOnly();
            var write = WorkspaceFactoryLocal.Create();
            // One query matches either the posted Id or the posted name, and FirstOrDefault keeps
            // the first match.
            var yaziciSablonDB = read.Query<Infrastructure.Data.Model.Ayar.TBL_YAZICI_SABLON>(a => a.Id == yaziciSablon.Id || a.Ad== yaziciSablon.SablonAdi).FirstOrDefault();
            // Example: Id 0 with a new name finds nothing and inserts; Id 5 with record 5 present
            // updates it; Id 0 with a name already held by record 3 falls to the else branch and
            // returns "Yazıcı Şablon var".
            if (yaziciSablonDB == null || yaziciSablonDB.Id==yaziciSablon.Id)
            {
                if(yaziciSablonDB==null)
                yaziciSablonDB = new Infrastructure.Data.Model.Ayar.TBL_YAZICI_SABLON();

                yaziciSablonDB.Baslik_Tasarim = yaziciSablon.Sablon_Baslik_Tasarim;
                yaziciSablonDB.Satir_Tasarim = yaziciSablon.Sablon_Satir_Tasarim;
                yaziciSablonDB.Son_Tasarim = yaziciSablon.Sablon_Son_Tasarim;
                yaziciSablonDB.Ad = yaziciSablon.SablonAdi;

                // A record whose Id is 0 goes through Add, while one already carrying a stored Id
                // goes through Refresh.
                if (yaziciSablonDB.Id == 0)
                    write.Add(yaziciSablonDB);
                else
                    write.Refresh(yaziciSablonDB);
                if (!write.CommitChanges())
                    return Json("Başarısız");
            }
            else
                return Json("Yazıcı Şablon var");


            return Json("OK");
        }

        [Route("yazici-sablon-sil")]
        public JsonResult YaziciSablonSil([FromBody]QYaziciSablonSil yaziciSablonSil)
        {
            if (yaziciSablonSil == null)
                return Json("Başarısız");

            var read = WorkspaceFactoryLocal.CreateReadOnly();
            var write = WorkspaceFactoryLocal.Create();
            // The lookup is by Id only; an unknown Id returns "Yazıcı Şablon Tespit Edilemedi"
            // without writing.
            var yaziciSablonDB = read.Query<Infrastructure.Data.Model.Ayar.TBL_YAZICI_SABLON>(a => a.Id == yaziciSablonSil.Id).FirstOrDefault();
            if (yaziciSablonDB != null)
            {
                write.Delete(yaziciSablonDB);
                if (!write.CommitChanges())
                    return Json("Başarısız");
            }
            else
                return Json("Yazıcı Şablon Tespit Edilemedi");


            return Json("OK");
        }
        [Route("yazici-sablon-getir")]
        public JsonResult YaziciSablonGetir([FromBody]QYaziciSablon yaziciSablon)
        {
            RYaziciSablonGetirWeb sonuc = new RYaziciSablonGetirWeb();
            // Basarili is derived from HataMesaj being null, so every error path sets HataMesaj
            // and the success path leaves it null.
            sonuc.HataMesaj = null;
            if (yaziciSablon == null)
            {
                sonuc.HataMesaj = "yaziciSablon objesi dolu gelmelidir.";
                return Json(sonuc);
            }
            var read = WorkspaceFactoryLocal.CreateReadOnly();
            var yaziciSablonDB = read.Query<Infrastructure.Data.Model.Ayar.TBL_YAZICI_SABLON>(a => a.Id == yaziciSablon.Id).FirstOrDefault();
            if (yaziciSablonDB != null)
            {
                // Fields are copied back to the web shape, mapping Ad to SablonAdi and the three
                // design columns to their Sablon_ properties.
                sonuc.YaziciSablon = new QYaziciSablonWeb() { Id=yaziciSablonDB.Id,SablonAdi=yaziciSablonDB.Ad, Sablon_Baslik_Tasarim = yaziciSablonDB.Baslik_Tasarim, Sablon_Satir_Tasarim = yaziciSablonDB.Satir_Tasarim, Sablon_Son_Tasarim = yaziciSablonDB.Son_Tasarim };
            }else
                sonuc.HataMesaj = "Yazıcı Şablon Tespit Edilemedi";


            return Json(sonuc);
        }


        [Route("sirket-sil")]
        public JsonResult SirketSil([FromBody]QSirketSil sirket)
        {
            var sirketGuid = sirket.Guid;
            var read = WorkspaceFactoryLocal.CreateReadOnly();
            var write = WorkspaceFactoryLocal.Create();
            // The record is found by Guid through the read-only workspace and then handed to the
            // write workspace for deletion.
            var sirketDB = read.Query<Infrastructure.Data.Model.TBL_SIRKET>(a => a.Guid == sirketGuid).FirstOrDefault();
            if (sirketDB != null)
            {
                write.Delete(sirketDB);
                if (!write.CommitChanges())
                    return Json("Başarısız");
            }
            else
                return Json("Şirket yok");


            return Json("OK");
        }
    }
}
