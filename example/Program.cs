/*
 * Builds one user and one retention record, updates each, and prints the resulting field values.
 */
using Sellerix.UserRetention.DAL.Models;

var user = new User(42, 1766000000, 20440, 1766000000, 20440);
// The named arguments replace only the login time and day, while both creation fields keep their
// constructed values.
user.Update(lastLoginedAt: 1766090000, lastLoginedAtDay: 20441);
System.Console.WriteLine($"User {user.Id}: created {user.CreatedAt} (day {user.CreatedAtDay}), last login {user.LastLoginedAt} (day {user.LastLoginedAtDay})");

var retention = new Retention(20440, 1, 10);
retention.Update(11);
System.Console.WriteLine($"Retention {retention.Date}/{retention.Number}: count {retention.Count}");
