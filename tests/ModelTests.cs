/*
 * Checks the data models through their public members and their attributes. User updates touch
 * only the login fields, and a Retention Update with no argument keeps the count. Reflection
 * confirms which properties carry key, column-order and generation attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using Sellerix.UserRetention.DAL.Models;
using Xunit;

public class ModelTests
{
    [Fact]
    public void UserLoginUpdateKeepsCreationFields()
    {
        var user = new User(7, 100, 1, 200, 2);
        Assert.Equal((7L, 100, 1, 200, 2), (user.Id, user.CreatedAt, user.CreatedAtDay, user.LastLoginedAt, user.LastLoginedAtDay));
        user.Update(lastLoginedAt: 300, lastLoginedAtDay: 3);
        Assert.Equal((100, 1, 300, 3), (user.CreatedAt, user.CreatedAtDay, user.LastLoginedAt, user.LastLoginedAtDay));
        // The constructor that takes only an id leaves CreatedAt at zero.
        var idOnly = new User(8);
        Assert.Equal((8L, 0), (idOnly.Id, idOnly.CreatedAt));
    }

    [Fact]
    public void RetentionUpdateSetsCountAndNoArgumentKeepsIt()
    {
        var retention = new Retention(20260101, 3, 5);
        Assert.Equal((20260101, 3, 5), (retention.Date, retention.Number, retention.Count));
        retention.Update(9);
        // An Update call with no argument must not reset Count, so Count stays 9 from the previous
        // call.
        retention.Update();
        Assert.Equal(9, retention.Count);
    }

    [Fact]
    public void KeysAreDeclaredAndNotGenerated()
    {
        // For each property, collects whether it has a Key attribute, its Column order (null when
        // absent) and its DatabaseGenerated option, so each assertion compares one tuple.
        static (bool, int?, DatabaseGeneratedOption?) Key(PropertyInfo p) => (p.IsDefined(typeof(KeyAttribute)),
            p.GetCustomAttribute<ColumnAttribute>()?.Order, p.GetCustomAttribute<DatabaseGeneratedAttribute>()?.DatabaseGeneratedOption);
        Assert.Equal((true, null, DatabaseGeneratedOption.None), Key(typeof(User).GetProperty("Id")!));
        // Retention carries two key properties, with Date ordered first at 0 and Number after it
        // at 10, while User's single key has no order.
        Assert.Equal((true, 0, DatabaseGeneratedOption.None), Key(typeof(Retention).GetProperty("Date")!));
        Assert.Equal((true, 10, DatabaseGeneratedOption.None), Key(typeof(Retention).GetProperty("Number")!));
    }
}
