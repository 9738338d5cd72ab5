/*
 * Provides Razor helpers for the page header, the footer and a jQuery Mobile navbar built from
 * ToolbarItem's fixed list of entries.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace IntroJqm.Utils
{
	public static class HtmlHelpers
	{
		public static HtmlString Header(this HtmlHelper html)
		{
			return ToHtml("<h1>Conference.example</h1>");
		}

		public static HtmlString Footer(this HtmlHelper html)
		{
			return ToHtml("<h4>(c) 2012 - Balblabla</h4>");
		}


		public static HtmlString NavigationBar(this HtmlHelper html, int? currentItem = null)
		{
			var result = new StringBuilder();
			result.Append("<div data-role=\"navbar\"><ul>");

			var items = ToolbarItem.GetItems();
			for (int i = 0, length = items.Count; i < length; i++)
			{
				// Items before the current one get data-direction "reverse". With currentItem 2,
				// Home and Tracks slide back. Comparing with a null currentItem is false, so then
				// no link is reversed.
				string reverse = i < currentItem ? "reverse" : string.Empty;

				// The current item is drawn as an active button pointing to "#" instead of a link
				// to its action.
				if (currentItem != null && i == currentItem)
				{
					result.AppendFormat("<li><a href=\"#\" data-icon=\"{0}\" class=\"ui-btn-active\">{1}</a></li>", 
						items[i].Icon, items[i].Text);
				}
				else
				{
					// ActionLink turns underscores in the attribute names into hyphens, so
					// data_icon is emitted as data-icon.
					result.AppendFormat("<li>{0}</li>", 
						html.ActionLink(items[i].Text, items[i].Action, items[i].Controller, null, new { data_icon = items[i].Icon, data_direction = reverse }));
				}
			}
			result.Append("</ul></div>");

			return result.ToString().ToHtml();
		}

		/// <summary>
		/// Wraps the text as an HtmlString so Razor emits it without HTML-encoding.
		/// </summary>
		public static HtmlString ToHtml(this string source)
		{
			return new HtmlString(source);
		}
	}
}
