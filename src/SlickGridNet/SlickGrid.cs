using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using Newtonsoft.Json;
using SlickGridNet.Serialization;
using SlickGridNet.Utils;

namespace SlickGridNet
{
	/// <summary>
	/// The server-side grid: writes the client code that makes it, and the container and script
	/// that put it into a page.
	/// </summary>
	public abstract class SlickGrid : ISelfRealize, IHtmlString
	{
		#region Fields

		private readonly SlickOptions _options = new SlickOptions();
		private readonly List<SlickColumn> _columns = new List<SlickColumn>();

		#endregion Fields

		#region Properties

		/// <summary>
		/// The container's id and the client variable's name.
		/// </summary>
		public string Id { get; private set; }

		public IEnumerable Rows { get; private set; }

		public SlickOptions Options
		{
			get { return _options; }
		}

		public List<SlickColumn> Columns
		{
			get { return _columns; }
		}

		/// <summary>
		/// Whether the rows, columns and options are written indented, one tab a level.
		/// </summary>
		public bool FormatOutput { get; set; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Makes a grid over the caller's rows; the id must be a client identifier.
		/// </summary>
		public static SlickGrid Create<TModel>(string id, IEnumerable<TModel> rows)
		{
			if (!StringUtils.IsIdentifier(id))
			{
				throw new ArgumentException("The grid id \"" + id + "\" is not a client identifier.", "id");
			}
			SlickGrid grid = new SlickGrid<TModel>();
			grid.Id = id;
			grid.Rows = rows;
			return grid;
		}

		public void IncludeScripts(ResourcesCollection scripts)
		{
			scripts.Add("slick.core.js");
			scripts.Add("slick.grid.js");
			scripts.Add("slick.editors.js");
			scripts.Add("slick.formatters.js");
		}

		public void IncludeStylesheets(ResourcesCollection stylesheets)
		{
			stylesheets.Add("slick.grid.css");
		}

		public string GetCode()
		{
			return string.Format("var {0} = new Slick.Grid(\"#{0}\", {1}, {2}, {3});",
				Id, Serialize(Rows), Serialize(Columns), Serialize(Options));
		}

		public string ToHtmlString()
		{
			StringWriter html = new StringWriter();
			using (HtmlTextWriter writer = new HtmlTextWriter(html))
			{
				writer.WriteBeginTag("div");
				writer.WriteAttribute("id", Id);
				writer.Write(HtmlTextWriter.TagRightChar);
				writer.WriteEndTag("div");
				writer.WriteLine();
				writer.WriteBeginTag("script");
				writer.WriteAttribute("type", "text/javascript");
				writer.Write(HtmlTextWriter.TagRightChar);
				writer.Write(GetCode());
				writer.WriteEndTag("script");
			}
			return html.ToString();
		}

		private string Serialize(object value)
		{
			StringWriter json = new StringWriter();
			using (JsonTextWriter writer = new JsonTextWriter(json).SetFormatting(FormatOutput))
			{
				new JsonSerializer().Serialize(writer, value);
			}
			return json.ToString();
		}

		#endregion Methods
	}

	/// <summary>
	/// The grid that SlickGrid.Create makes over rows of TModel; it adds only the type parameter
	/// on top of the base.
	/// </summary>
	internal class SlickGrid<TModel> : SlickGrid
	{
		public SlickGrid()
		{
		}
	}
}
