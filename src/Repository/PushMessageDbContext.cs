/*
 * Maps by reflection each Response type in the response namespace, skipping ItemResponse types, as
 * an entity whose table name drops the suffix: AssetsResponse maps to table Assets.
 */
using Microsoft.EntityFrameworkCore;

namespace RenneVik.PushMessage.Repository;

/// <summary>
/// 推送消息数据库：每个记录类型的对象响应类即其表的行，表名为类名去掉 Response
/// </summary>
public class PushMessageDbContext(DbContextOptions<PushMessageDbContext> options) : DbContext(options)
{
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        foreach (var type in typeof(PushMessageDbContext).Assembly.GetTypes()
                     .Where(t => t.Namespace == typeof(AssetsResponse).Namespace && t.Name.EndsWith("Response") && !t.Name.EndsWith("ItemResponse")))
        {
            modelBuilder.Entity(type).ToTable(type.Name[..^"Response".Length]);
        }
    }
}
