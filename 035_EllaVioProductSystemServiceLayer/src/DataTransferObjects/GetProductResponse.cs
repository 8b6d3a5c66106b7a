/*
 * Defines the detailed product reply for GetProductService. Along with the product's own fields,
 * it carries its keywords, the id and name of each category it belongs to, inventory and shipping
 * date.
 */
using System;

namespace EllaVio.ProductSystem.ServiceLayer.DataTransferObjects
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductService", IsNullable=false)]
	public class GetProductResponse 
	{
		public string Id;

		public string Name;

		public string ShortDescription;

		public string LongDescription;

		public string LargeImageUrl;

		public string LargeImageAltText;

		public decimal Price;

		/// <summary>
		/// Written inside a Keywords wrapper as Keyword items. The service substitutes an empty
		/// array for a null keyword list.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Keyword", IsNullable=false)]
		public string[] Keywords;

		/// <summary>
		/// Only id and name per category; filled from CategoryLogic.GetCategoriesByProduct.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
		public GetProductResponseCategory[] Categories;

		public int Inventory;

		/// <summary>
		/// DataType="date" writes only the calendar date as yyyy-MM-dd, so any time of day on
		/// ShippingDate is dropped.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime ShippingDate;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductService")]
	public class GetProductResponseCategory 
	{
		public string Id;

		public string Name;
	}
}
