/*
 * Holds the search criteria for GetProductsService: category, name fragment, keywords and an
 * optional price range. Each bound of the range carries a flag that says whether it was sent.
 */
namespace EllaVio.ProductSystem.ServiceLayer.DataTransferObjects
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductsService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductsService", IsNullable=false)]
	public class GetProductsRequest 
	{
		public string CategoryId;

		public string NameContains;

		[System.Xml.Serialization.XmlArrayItemAttribute("Keyword", IsNullable=false)]
		public string[] Keywords;

		/// <summary>
		/// Null when no Price element is sent; the service then passes 0 for both bounds.
		/// </summary>
		public GetProductsRequestPrice Price;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductsService")]
	public class GetProductsRequestPrice 
	{
		public decimal Minimum;

		/// <summary>
		/// XmlSerializer sets this to true only when a Minimum element is present. Without it, an
		/// absent bound and an explicit 0 would both read as 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MinimumSpecified;

		public decimal Maximum;

		/// <summary>
		/// Works the same way as MinimumSpecified, for the upper bound.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MaximumSpecified;
	}
}
