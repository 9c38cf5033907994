/*
 * Covers what SlickGrid renders and gathers. It checks the client constructor call that GetCode
 * builds from rows, columns and options, the tab indentation used when FormatOutput is on, and the
 * refusal of ids that are not client identifiers. It also checks the HTML container-plus-script
 * output and the merging of resource paths from several grids.
 */
using System;
using System.Web;
using Slick.Editors;
using Slick.Formatters;
using Xunit;

namespace SlickGridNet.Tests
{
    public class SlickGridTests
    {
        public class TaskRow
        {
            public string Title { get; set; }
            public bool Done { get; set; }
        }

        private static SlickGrid CreateGrid(string id)
        {
            // The second row's Done is never set, but it is still written as false, because rows
            // are serialized whole, unlike options.
            SlickGrid grid = SlickGrid.Create(id, new[] { new TaskRow { Title = "A", Done = true }, new TaskRow { Title = "B" } });
            grid.Columns.Add(new SlickColumn { Id = "title", Name = "Title", Field = "Title", Editor = SlickEditors.TextEditor, Formatter = SlickFormatters.CheckmarkFormatter });
            grid.Options.Editable = true;
            return grid;
        }

        [Fact]
        public void GetCode_MakesTheClientGrid_FromRowsColumnsAndOptions()
        {
            // The grid variable is named after the id, and the selector is "#" plus the id.
            Assert.Equal(
                "var grid = new Slick.Grid(\"#grid\", [{\"Title\":\"A\",\"Done\":true},{\"Title\":\"B\",\"Done\":false}], "
                + "[{\"id\":\"title\",\"name\":\"Title\",\"field\":\"Title\",\"editor\":Slick.Editors.Text,\"formatter\":Slick.Formatters.Checkmark}], "
                + "{\"editable\":true});",
                CreateGrid("grid").GetCode());
        }

        [Fact]
        public void GetCode_IndentsWithTabs_WhenFormatOutputIsOn()
        {
            SlickGrid grid = CreateGrid("grid");
            grid.FormatOutput = true;

            // Line endings are normalized so the match holds whatever newline the serializer
            // emits.
            Assert.Contains("{\n\t\"editable\": true\n});", grid.GetCode().Replace("\r\n", "\n"));
        }

        [Fact]
        public void Create_RefusesAnIdThatIsNotAClientIdentifier()
        {
            // The hyphen makes "my-grid" unusable as a script variable name, so Create throws, and
            // the message names the id.
            ArgumentException error = Assert.Throws<ArgumentException>(() => CreateGrid("my-grid"));

            Assert.Contains("my-grid", error.Message);
        }

        [Fact]
        public void ToHtmlString_WritesTheContainerAndTheScript()
        {
            SlickGrid grid = CreateGrid("tasks");
            // Reading it through the interface checks the IHtmlString member that page views call.
            IHtmlString html = grid;

            // The div must come first so that the script, which runs inline, can find it by id.
            Assert.Equal("<div id=\"tasks\"></div>" + Environment.NewLine + "<script type=\"text/javascript\">" + grid.GetCode() + "</script>", html.ToHtmlString());
        }

        [Fact]
        public void Resources_FromTwoGrids_AreGatheredOnceEach_InLoadOrder()
        {
            ResourcesCollection scripts = new ResourcesCollection();
            ResourcesCollection stylesheets = new ResourcesCollection();
            // A path added before the grids keeps its first place.
            scripts.Add("lib/jquery-1.11.2.min.js");
            foreach (SlickGrid grid in new[] { CreateGrid("first"), CreateGrid("second") })
            {
                grid.IncludeScripts(scripts);
                grid.IncludeStylesheets(stylesheets);
            }

            // The second grid adds nothing new, because duplicates are skipped, and the grid's
            // files keep their load order after jQuery.
            Assert.Equal(new[] { "lib/jquery-1.11.2.min.js", "slick.core.js", "slick.grid.js", "slick.editors.js", "slick.formatters.js" }, scripts);
            Assert.Equal(new[] { "slick.grid.css" }, stylesheets);
        }
    }
}
