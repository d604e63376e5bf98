/*
 * Holds one user, keyed by a long Id that the caller supplies, with creation and last-login times
 * and their day values. Constructors chain to the parameterless one. The full form routes every
 * value through Update, which overwrites only the fields whose arguments are non-null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Sellerix.UserRetention.DAL.Models
{
    public class User
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long Id { get; set; }
        public int CreatedAt { get; set; }
        public int CreatedAtDay { get; set; }
        public int LastLoginedAt { get; set; }
        public int LastLoginedAtDay { get; set; }


        public User()
        {

        }

        public User(long id) : this()
        {
            Id = id;
        }

        public User(long id, int createdAt, int createdAtDay, int lastLoginedAt, int lastLoginedAtDay) : this(id)
        {
            Update(createdAt, createdAtDay, lastLoginedAt, lastLoginedAtDay);
        }

        /// <summary>
        /// Each argument is checked on its own, so a call such as Update(lastLoginedAt: t,
        /// lastLoginedAtDay: d) changes only the login fields and keeps the creation fields as they
        /// were.
        /// </summary>
        public void Update(int? createdAt = null, int? createdAtDay = null, int? lastLoginedAt = null, int? lastLoginedAtDay = null)
        {
            if(createdAt != null)
            {
                CreatedAt = (int)createdAt;
            }
            if(createdAtDay != null)
            {
                CreatedAtDay = (int)createdAtDay;
            }
            if (lastLoginedAt != null)
            {
                LastLoginedAt = (int)lastLoginedAt;
            }
            if (lastLoginedAtDay != null)
            {
                LastLoginedAtDay = (int)lastLoginedAtDay;
            }
        }

    }
}
