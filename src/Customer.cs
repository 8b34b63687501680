/*
 * A customer record; the scalar queries match it by its [Key] CustomerID.
 */
using System.ComponentModel.DataAnnotations;

namespace LightSwitchApplication
{
    public class Customer
    {
        [Key]
        public string CustomerID { get; set; }

        public string Country { get; set; }
    }
}
