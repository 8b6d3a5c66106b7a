// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the tokens of a
// SOAP context's Security header.
using System;
using System.Collections;

namespace Microsoft.Web.Services2.Security.Tokens
{
	/// <summary>
	/// The security tokens of a message, in the order they were added.
	/// </summary>
	public class SecurityTokenCollection : CollectionBase
	{
		internal SecurityTokenCollection()
		{
		}

		/// <summary>
		/// Adds a token to the collection.
		/// </summary>
		/// <returns>The index the token was added at.</returns>
		public int Add(SecurityToken token)
		{
			if (token == null)
				throw new ArgumentNullException("token");
			return List.Add(token);
		}
	}
}
