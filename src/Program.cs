/*
 * Builds the web host, registers the ABP module tree rooted at the host module, initializes it on
 * the built provider, then maps controllers and runs.
 */
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.MixingValveAuth;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<MixingValveAuthHttpApiHostModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);
app.MapControllers();
await app.RunAsync();

[DependsOn(typeof(MixingValveAuthHttpApiModule))]
public class MixingValveAuthHttpApiHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDbContext<MixingValveAuthDbContext>(options =>
            options.UseSqlite(context.Services.GetConfiguration().GetConnectionString("Default")));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        // A scope is needed because the context is scoped; EnsureCreated makes the SQLite schema
        // when it is absent but never alters an existing one.
        scope.ServiceProvider.GetRequiredService<MixingValveAuthDbContext>().Database.EnsureCreated();
    }
}
