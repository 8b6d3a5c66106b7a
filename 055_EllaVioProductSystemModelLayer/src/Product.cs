/*
 * Holds one catalog product. The constructor fixes the descriptive fields, the price and the
 * keywords, which have only getters afterwards. Inventory and ShippingDate have setters and are
 * filled in later: BaseData.ReadProduct copies them from the Supply Chain System's GetInventory
 * response, while ReadProducts never sets them.
 */
using System;

namespace EllaVio.ProductSystem.ModelLayer
{
	/// <summary>
	/// A product of the catalog. UniqueId names the store and the product within it ("OLD-4",
	/// "NEW-<sku>"). Inventory and ShippingDate are the Supply Chain System's for the product's SKU.
	/// </summary>
	public class Product
	{
		private string uniqueId;
		private string name;
		private string shortDescription;
		private string longDescription;
		private string largeImageUrl;
		private string largeImageAltText;
		private string smallImageUrl;
		private string smallImageAltText;
		private decimal price;
		/// <summary>
		/// Kept as the same array the caller passed, so the getter hands out that array. ToProduct
		/// passes the keyword column split on commas with no trimming, so "red, blue" gives "red"
		/// and " blue".
		/// </summary>
		private string[] keywords;
		private int inventory;
		private DateTime shippingDate;

		public Product(string uniqueId, string name, string shortDescription, string longDescription, string largeImageUrl,
			string largeImageAltText, string smallImageUrl, string smallImageAltText, decimal price, string[] keywords)
		{
			this.uniqueId = uniqueId;
			this.name = name;
			this.shortDescription = shortDescription;
			this.longDescription = longDescription;
			this.largeImageUrl = largeImageUrl;
			this.largeImageAltText = largeImageAltText;
			this.smallImageUrl = smallImageUrl;
			this.smallImageAltText = smallImageAltText;
			this.price = price;
			this.keywords = keywords;
		}

		public string UniqueId
		{
			get { return this.uniqueId; }
		}

		public string Name
		{
			get { return this.name; }
		}

		public string ShortDescription
		{
			get { return this.shortDescription; }
		}

		public string LongDescription
		{
			get { return this.longDescription; }
		}

		public string LargeImageUrl
		{
			get { return this.largeImageUrl; }
		}

		public string LargeImageAltText
		{
			get { return this.largeImageAltText; }
		}

		public string SmallImageUrl
		{
			get { return this.smallImageUrl; }
		}

		public string SmallImageAltText
		{
			get { return this.smallImageAltText; }
		}

		public decimal Price
		{
			get { return this.price; }
		}

		/// <summary>The product's keywords; null when it has none.</summary>
		public string[] Keywords
		{
			get { return this.keywords; }
		}

		/// <summary>
		/// Stays 0 unless ReadProduct got a response from the inventory service.
		/// </summary>
		public int Inventory
		{
			get { return this.inventory; }
			set { this.inventory = value; }
		}

		/// <summary>
		/// Stays DateTime.MinValue for products read as a list, and when the inventory service
		/// gives no response.
		/// </summary>
		public DateTime ShippingDate
		{
			get { return this.shippingDate; }
			set { this.shippingDate = value; }
		}
	}
}
