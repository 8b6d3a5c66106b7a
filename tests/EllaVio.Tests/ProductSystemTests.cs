/*
 * Posts hand-built SOAP envelopes to the Product System's services and checks the raw response
 * text. Each service exposes one method named after it. Ids pulls every Id element out in document
 * order, so a whole result, nested category ids included, compares as one space-separated string.
 * Post also returns faults as text. One test reads the error log's length before a call so that it
 * looks only at what that call wrote.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The Product System's services on the running site, over SOAP as their contracts give them
	/// (no caller of them is in the tree), with the old and the new store's seed data.
	/// </summary>
	public class ProductSystemTests
	{
		private const string Site = "http://localhost:10014/";
		/// <summary>
		/// The Product System site's error log, found by walking five directories up from the test
		/// binaries into the run directory.
		/// </summary>
		private static readonly string ErrorLog = Path.GetFullPath(Path.Combine(
			AppDomain.CurrentDomain.BaseDirectory, "../../../../../.run/sites/10014/log/error.log"));

		[Fact]
		public void GetCategoriesListsAllByNameAndByParentFromBothStores()
		{
			// An empty NameContains matches every category: three from the old store, then three
			// from the new.
			Assert.Equal("OLD-1 OLD-2 OLD-3 NEW-1 NEW-2 NEW-3", Ids(Post("GetCategories", "<CategoryQuery><NameContains></NameContains></CategoryQuery>")));
			// BOOKS matches categories named Books and Computer Books, so the name match ignores
			// case.
			Assert.Equal("OLD-1 OLD-2 NEW-3", Ids(Post("GetCategories", "<CategoryQuery><NameContains>BOOKS</NameContains></CategoryQuery>")));
			Assert.Equal("NEW-2", Ids(Post("GetCategories", "<CategoryQuery><ParentCategoryId>NEW-1</ParentCategoryId></CategoryQuery>")));
		}

		[Fact]
		public void GetCategoryReturnsTheCategoryWithItsParentAndChildren()
		{
			string category = Post("GetCategory", "<Category><Id>OLD-2</Id></Category>");
			Assert.Contains("<Name>Computer Books</Name>", category);
			Assert.Contains("<ParentCategory><Id>OLD-1</Id><Name>Books</Name>", category);
			// OLD-1's children include OLD-2, the same pair seen as child and parent above.
			Assert.Contains("<ChildCategories><Category><Id>OLD-2</Id>", Post("GetCategory", "<Category><Id>OLD-1</Id></Category>"));
		}

		[Fact]
		public void GetProductReturnsAProductOfEitherStoreWithItsCategoriesAndInventory()
		{
			string product = Post("GetProduct", "<Product><Id>NEW-MS3001</Id></Product>");
			Assert.Contains("<Name>Optical Mouse</Name>", product);
			Assert.Contains("<Keywords><Keyword>mouse</Keyword><Keyword>usb</Keyword></Keywords>", product);
			// The product's own id comes first, then the ids of its categories.
			Assert.Equal("NEW-MS3001 NEW-1 NEW-2", Ids(product));
			Assert.Contains("<Inventory>12</Inventory><ShippingDate>2006-05-02</ShippingDate>", product);

			product = Post("GetProduct", "<Product><Id>OLD-2</Id></Product>");
			Assert.Contains("<Price>54.5", product);
			Assert.Contains("<Inventory>0</Inventory><ShippingDate>2006-04-15</ShippingDate>", product);
		}

		[Fact]
		public void GetProductsFiltersByCategoryNameKeywordAndPrice()
		{
			Assert.Equal("OLD-1 OLD-2", Ids(Post("GetProducts", "<ProductQuery><CategoryId>OLD-2</CategoryId></ProductQuery>")));
			Assert.Equal("OLD-2", Ids(Post("GetProducts", "<ProductQuery><NameContains>directory</NameContains></ProductQuery>")));
			Assert.Equal("NEW-KB4001", Ids(Post("GetProducts", "<ProductQuery><Keywords><Keyword>keyboard</Keyword></Keywords></ProductQuery>")));
			// The 20 to 60 price range keeps three products, OLD-2 at 54.5 among them.
			Assert.Equal("OLD-1 OLD-2 NEW-MS3001", Ids(Post("GetProducts", "<ProductQuery><Price><Minimum>20</Minimum><Maximum>60</Maximum></Price></ProductQuery>")));
		}

		[Fact]
		public void AnUnknownIdGivesNothingAndAMalformedOneAFaultThatIsLogged()
		{
			// An unknown id yields a response with no Id elements, so Ids returns an empty string.
			Assert.Equal("", Ids(Post("GetProduct", "<Product><Id>OLD-99</Id></Product>")));
			// The log's length before the call, or 0 when it does not exist yet, so only text
			// appended by the next call is searched.
			long logged = File.Exists(ErrorLog) ? new FileInfo(ErrorLog).Length : 0;
			Assert.Contains("System.ArgumentException", Post("GetCategory", "<Category><Id>OLDEST-1</Id></Category>"));
			// Reads from the old end of the log, so an earlier run's entry cannot satisfy the
			// assertion.
			Assert.Contains("Invalid category type", File.ReadAllText(ErrorLog).Substring((int)logged));
		}

		private static string Ids(string response)
		{
			// Collects every Id element's text, nested ones included, in the order they appear. No
			// match gives an empty string.
			MatchCollection ids = Regex.Matches(response, "<Id>([^<]*)</Id>");
			string[] values = new string[ids.Count];
			for (int i = 0; i < ids.Count; i++)
				values[i] = ids[i].Groups[1].Value;
			return String.Join(" ", values);
		}

		/// <summary>A call of the service's one method; the response text, a fault's included.</summary>
		private static string Post(string method, string body)
		{
			// The namespace and SOAPAction are both derived from the method name, as is the
			// endpoint file name, so the one string picks the whole service.
			string ns = "http://EllaVio.com/ProductSystem/" + method + "Service";
			WebClient client = new WebClient();
			client.Headers.Add("Content-Type", "text/xml; charset=utf-8");
			client.Headers.Add("SOAPAction", "\"" + ns + "/" + method + "\"");
			try
			{
				return client.UploadString(Site + method + "Service.asmx", "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><" +
					method + " xmlns=\"" + ns + "\">" + body + "</" + method + "></soap:Body></soap:Envelope>");
			}
			catch (WebException ex)
			{
				// A fault comes back with an error status, which WebClient raises as a
				// WebException. Its body is read and returned like a normal answer.
				return new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
			}
		}
	}
}
