// Stand-in for SharePoint's web part (Microsoft.SharePoint.WebPartPages.WebPart): a container that the
// Employee Portal's pages put a user control in, showing its title above it. The control sets the
// title through its parent.
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.SharePoint.WebPartPages
{
	public class WebPart : Panel
	{
		private string title = "";

		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.Write("<h3>" + HttpUtility.HtmlEncode(title) + "</h3>");
			// The controls are written without indents: a multi-line text box writes a line break
			// before its text, and an indent after it would become part of the text a browser posts back.
			base.RenderContents(new HtmlTextWriter(writer.InnerWriter, string.Empty));
		}
	}
}
