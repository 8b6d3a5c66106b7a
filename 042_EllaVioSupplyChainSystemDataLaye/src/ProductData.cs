using EllaVio.SupplyChainSystem.ModelLayer;
using System;
using System.Data;

namespace EllaVio.SupplyChainSystem.DataLayer
{

    /// <summary>Models the Product command.</summary>
    /// <remarks>
    /// <para>
    /// A product is an item sold to a customer.  For the sake of <b>Ellavio</b>, the following information is
    /// tracked for a product.
    /// </para>
    /// <para>
    /// <list type="bullet">
    ///   <listheader>Identifying Data</listheader>
    ///   <item>Stock Keeping Unit (<b>SKU</b>)</item>
    /// </list>
    /// </para>
    /// </remarks>
    public class ProductData : BaseData
    {
        /// <summary>Initializes a new instance of the ProductData class.</summary>
        private ProductData()
        {
        }

        /// <summary>Gets a singleton instance of a ProductData.</summary>
        /// <remarks>
        /// <para>
        /// A product is an item sold to a customer.  For the sake of <b>Ellavio</b>, the following information is
        /// tracked for a product.
        /// </para>
        /// <para>
        /// <list type="bullet">
        ///   <listheader>Identifying Data</listheader>
        ///   <item>Stock Keeping Unit (<b>SKU</b>)</item>
        /// </list>
        /// </para>
        /// </remarks>
        public static ProductData Instance
        {
            // The single instance is created by a static field initializer, and the private
            // constructor keeps other code from making more.
            get { return instance; }
        }

        /// <summary>Retrieve the peristed ModelLayer.Product.</summary>
        /// <param name="sku">Stock Keeping Unit of the product.</param>
        public Product GetProduct(string sku)
        {
            IDataReader record;

            record = null;

            try
            {
                // The SKU is passed as the only stored procedure parameter, and only the first row
                // read is used.
                record = DataHelper.ExecuteReader(getProductSPName, sku);
                if (record.Read())
                {
                    // The SKU is taken back from column 0, so the returned product carries the
                    // stored value rather than the caller's argument.
                    sku = (string) GetValue(record, 0);
                    // A NULL length becomes 0 and a NULL creation date becomes DateTime.MinValue,
                    // so the casts do not fail on empty fields.
                    int length = (int) GetValue(record, 1);
                    DateTime created = (DateTime) GetValue(record, 2);
                    Product product = new Product(sku, length, created);

                    return product;
                }
                // Null means that no row matched the SKU.
                return null;
            }
            finally
            {
                // The reader is disposed on every path, including a return from inside the try and
                // an exception thrown while reading.
                if (record != null)
                {
                    record.Dispose();
                }
            }
        }

        /// <summary>Name of the get product stored procedure.</summary>
        private const string getProductSPName = "GetProduct";

        /// <summary>Static instancce of a ProductData.</summary>
        private static readonly ProductData instance = new ProductData();
    }
}
