/*
 * Sends requests for the site root to the settings page at /ayarlar/yerel-ayarlar.
 */
using System;
using Microsoft.AspNetCore.Mvc;

namespace MidaLix.Web.Controllers
{
    public class AnaController : Controller
    {
        
        [Route("")]
        public ActionResult Index()
        {

            return this.Redirect("/ayarlar/yerel-ayarlar");
        }
    }
}
