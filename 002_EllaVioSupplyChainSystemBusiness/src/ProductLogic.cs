using EllaVio.SupplyChainSystem.DataLayer;
using EllaVio.SupplyChainSystem.ModelLayer;
namespace EllaVio.SupplyChainSystem.BusinessLayer
{
    /// <summary>
    /// Static readonly field is built once when the type initializes, so every caller shares this
    /// one instance.
    /// </summary>
    public class ProductLogic
    {
        //create the singleton
        private static readonly ProductLogic instance = new ProductLogic();
        //add a property that returns the instance within the ProductLoic class
        public static ProductLogic Instance
        {
            get
            {
                return instance;
            }
        }
        //private constructor. So, all users are unable to instantiate an object from this class 
        ProductLogic()
        {

        }
        /// <summary>
        /// Passes sku through unchanged to the data layer, with no null or empty check here, so a
        /// missing product or bad code behaves however ProductData decides.
        /// </summary>
        public Product GetProduct(string sku)
        {
            return ProductData.Instance.GetProduct(sku);
        }
    }
}
