// Replaces Telvenor.Data.DatabaseCommandHelper of the Telvenor framework: builds one parameterized T-SQL
// statement from an entity's [Table] name and its mapped public properties, a parameter being @ + name.
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;

namespace Telvenor.Data;

public static class DatabaseCommandHelper
{
    /// <summary>
    /// withId says whether Id is written too; false leaves it to the table's identity.
    /// </summary>
    public static string TakeInsertCommand<T>(T entity, bool withId)
    {
        var columns = Columns(entity!).Where(c => withId || c != "Id").ToList();
        return $"INSERT INTO {Table(entity!)} ({string.Join(", ", columns)}) OUTPUT Inserted.Id VALUES ({string.Join(", ", columns.Select(c => "@" + c))})";
    }

    public static string TakeUpdateCommand<T>(T entity)
    {
        var sets = Columns(entity!).Where(c => c != "Id").Select(c => $"{c} = @{c}");
        return $"UPDATE {Table(entity!)} SET {string.Join(", ", sets)} OUTPUT Inserted.Id WHERE Id = @Id";
    }

    public static string TakeDeleteCommand<T>(T entity)
    {
        return $"DELETE FROM {Table(entity!)} OUTPUT deleted.Id WHERE Id = @Id";
    }

    private static string Table(object entity)
    {
        return entity.GetType().GetCustomAttribute<TableAttribute>()!.Name;
    }

    private static IEnumerable<string> Columns(object entity)
    {
        return entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetCustomAttribute<NotMappedAttribute>() == null)
            .Select(p => p.Name);
    }
}
