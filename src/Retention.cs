/*
 * Stores a Count for each composite key of Date and Number; both key values come from the caller,
 * not the database. Constructors chain to the parameterless one, and the three-argument form sets
 * Count through Update.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Sellerix.UserRetention.DAL.Models
{
    public class Retention
    {
        [Key]
        [Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Date { get; set; }
        [Key]
        [Column(Order = 10), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Number { get; set; }
        public int Count { get; set; }

        public Retention()
        {

        }

        public Retention(int date, int number) : this()
        {
            Date = date;
            Number = number;
        }

        public Retention(int date, int number, int count) : this(date, number)
        {
            Update(count);
        }

        /// <summary>
        /// Passing null leaves Count unchanged, so calling Update() with no argument does nothing.
        /// </summary>
        public void Update(int? count = null)
        {
            if(count != null)
            {
                Count = (int) count;
            }
        }

    }
}
