/*
 * Configures MVC and the request pipeline. Text and no-content output formatters are removed,
 * browser Accept headers are honoured, and endpoint routing is turned off, which UseMvc requires.
 * The pipeline serves static files ahead of MVC and shows the developer exception page in any
 * non-production environment.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace MidaLix.Core
{
    public class Startup
    {
        public void ConfigureServices(IServiceCollection services)
        {

            services.AddMvc(x =>
            {
                x.OutputFormatters.RemoveType<Microsoft.AspNetCore.Mvc.Formatters.TextOutputFormatter>();
                x.OutputFormatters.RemoveType<Microsoft.AspNetCore.Mvc.Formatters.HttpNoContentOutputFormatter>();
                x.RespectBrowserAcceptHeader = true;
                x.EnableEndpointRouting = false;
            });
        }

        public void Configure(IApplicationBuilder app, IHostingEnvironment env)
        {
            if (!env.IsProduction())
            {
                app.UseDeveloperExceptionPage();
            }

            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }

            app.UseStaticFiles();

            app.UseMvc();
        }
    }
}
