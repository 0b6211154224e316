/*
 * Builds and runs the push message web service. It wires the PostgreSQL database,
 * convention-registered services, per-platform push settings, IService classes as a POST Web API,
 * CAP messaging over an in-process queue and the client proxies. It then creates the schema if
 * needed and serves the mapped controllers.
 */
using DotNetCore.CAP.Internal;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection.Extensions;
using RenneVik.Cap.InProcess;
using RenneVik.PushMessage;
using RenneVik.PushMessage.Repository;

[assembly: ApiController]

// DateTime 按无时区的 timestamp 存储
AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

var builder = WebApplication.CreateBuilder(args);
// The same connection string backs both the EF Core context and CAP's PostgreSQL message storage.
var connectionString = builder.Configuration.GetConnectionString("PushMessage");

builder.Services.AddDbContext<PushMessageDbContext>(options => options.UseNpgsql(connectionString));
builder.Services.AddMarkedServices(typeof(Program).Assembly);
builder.Services.AddScoped<IUnifiedPushService, UnifiedPushService>();
builder.Services.AddHttpClient();
builder.Services.AddMemoryCache();
builder.Services.Configure<ApnsConfig>(builder.Configuration.GetSection("Push:Apns"));
builder.Services.Configure<FcmConfig>(builder.Configuration.GetSection("Push:Fcm"));
builder.Services.Configure<HmsPushConfig>(builder.Configuration.GetSection("Push:Hms"));
builder.Services.Configure<MiPushConfig>(builder.Configuration.GetSection("Push:Mi"));
builder.Services.Configure<OppoPushConfig>(builder.Configuration.GetSection("Push:Oppo"));
builder.Services.Configure<VivoPushConfig>(builder.Configuration.GetSection("Push:Vivo"));
builder.Services.Configure<MeizuPushConfig>(builder.Configuration.GetSection("Push:Meizu"));
builder.Services.AddServiceApi(Constant.Module);
builder.Services.AddCap(options =>
{
    options.UsePostgreSql(connectionString);
    options.UseInProcessQueue();
});
ClientProxy.AddClients(builder.Services, typeof(Program).Assembly, Constant.Module, builder.Configuration["Client:BaseAddress"]);
// Replace removes the existing IConsumerServiceSelector registration and adds this one, so
// subscribers are found by the module's naming convention rather than by per-method CapSubscribe
// attributes.
builder.Services.Replace(ServiceDescriptor.Singleton<IConsumerServiceSelector>(provider => new ConventionConsumerServiceSelector(provider, Constant.Module)));

var app = builder.Build();

using (var scope = app.Services.CreateScope())
{
    // The DbContext is scoped, so it needs a scope here; EnsureCreated builds the tables from the
    // model only when the database does not exist yet.
    scope.ServiceProvider.GetRequiredService<PushMessageDbContext>().Database.EnsureCreated();
}

app.MapControllers();
app.Run();

/// <summary>
/// 程序入口
/// </summary>
public partial class Program;
