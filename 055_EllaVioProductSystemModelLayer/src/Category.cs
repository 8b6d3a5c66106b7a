/*
 * Immutable catalog category: the constructor stores every value once and read-only properties
 * expose them, so changing a category means building a new instance. No argument is validated, so
 * nulls pass straight through.
 */
using System;

namespace EllaVio.ProductSystem.ModelLayer
{
	/// <summary>
	/// A category of the catalog. UniqueId names the store and the id within it ("OLD-3",
	/// "NEW-2"); UniqueParentId is null for a top-level category.
	/// </summary>
	public class Category
	{
		private string uniqueId;
		private string uniqueParentId;
		private string name;
		private string shortDescription;
		private string longDescription;
		/// <summary>
		/// The large and small images each come as a URL with its own alt text, kept in separate
		/// fields and constructor arguments.
		/// </summary>
		private string largeImageUrl;
		private string largeImageAltText;
		private string smallImageUrl;
		private string smallImageAltText;

		public Category(string uniqueId, string uniqueParentId, string name, string shortDescription, string longDescription,
			string largeImageUrl, string largeImageAltText, string smallImageUrl, string smallImageAltText)
		{
			// Arguments are stored as given, in parameter order; all nine are strings, so the
			// compiler cannot catch two arguments passed in the wrong order.
			this.uniqueId = uniqueId;
			this.uniqueParentId = uniqueParentId;
			this.name = name;
			this.shortDescription = shortDescription;
			this.longDescription = longDescription;
			this.largeImageUrl = largeImageUrl;
			this.largeImageAltText = largeImageAltText;
			this.smallImageUrl = smallImageUrl;
			this.smallImageAltText = smallImageAltText;
		}

		public string UniqueId
		{
			get { return this.uniqueId; }
		}

		public string UniqueParentId
		{
			get { return this.uniqueParentId; }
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
	}
}
