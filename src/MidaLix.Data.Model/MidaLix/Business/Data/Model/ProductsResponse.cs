/*
 * Holds a success flag and an error message, each set independently of the other.
 */
namespace MidaLix.Business.Data.Model
{
    public class ProductsResponse
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
    }

    
}
