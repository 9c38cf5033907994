/*
 * Checks how server objects are turned into client JSON. Options read their defaults back but
 * write only the values that were set. Ready-made editors and formatters are written unquoted as
 * client names. Caller types inside rows are written either by their name or as escaped strings.
 */
using Newtonsoft.Json;
using Slick.Editors;
using Slick.Formatters;
using SlickGridNet.Serialization;
using Xunit;

namespace SlickGridNet.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// A caller's type written as a client-side name.
        /// </summary>
        public class ClientFunction : IExplicitObject
        {
            /// <summary>
            /// Whatever text is held here is written verbatim, with no quotes, into the script.
            /// </summary>
            public string ExplicitName { get; set; }
        }

        /// <summary>
        /// A caller's type written as a string.
        /// </summary>
        public class Label : IExplicitString
        {
            public string Value { get; set; }
        }

        public class Row
        {
            public Label Caption { get; set; }
            public ClientFunction Render { get; set; }
        }

        [Fact]
        public void Options_ReadDefaultsBack_AndWriteOnlyWhatWasSet()
        {
            SlickOptions options = new SlickOptions { Editable = true, RowHeight = 30 };

            // AutoEdit was never set, so this true comes from the defaults and does not appear in
            // the JSON below.
            Assert.True(options.AutoEdit);
            Assert.Equal(30, options.RowHeight);
            Assert.Equal(25, options.HeaderRowHeight);
            Assert.Equal("Slick.GlobalEditorLock", options.EditorLock);
            // This option has no default, so it reads back as null.
            Assert.Null(options.EnableRowReordering);
            // Only the two values that were set are written, under their client names and in the
            // order they were set.
            Assert.Equal("{\"editable\":true,\"rowHeight\":30}", JsonConvert.SerializeObject(options));
        }

        [Fact]
        public void Column_WritesReadyMadeEditorRaw_UnderItsClientName()
        {
            // The same instance comes back on each read, so every column shares one editor object.
            Assert.Same(SlickEditors.YesNoSelectEditor, SlickEditors.YesNoSelectEditor);
            SlickColumn column = new SlickColumn { Id = "done", Editor = SlickEditors.YesNoSelectEditor };

            // The editor value has no quotes, so the browser resolves it as a reference.
            Assert.Equal("{\"id\":\"done\",\"editor\":Slick.Editors.YesNoSelect}", JsonConvert.SerializeObject(column));
        }

        [Fact]
        public void Column_WritesReadyMadeFormatterRaw_UnderItsClientName()
        {
            Assert.Same(SlickFormatters.PercentCompleteBarFormatter, SlickFormatters.PercentCompleteBarFormatter);
            SlickColumn column = new SlickColumn { Formatter = SlickFormatters.PercentCompleteBarFormatter };

            Assert.Equal("{\"formatter\":Slick.Formatters.PercentCompleteBar}", JsonConvert.SerializeObject(column));
        }

        [Fact]
        public void Rows_WriteCallersTypes_ByNameOrAsQuotedString()
        {
            // The quotes in Value must be escaped by the JSON writer, while Render must stay a
            // bare name.
            Row row = new Row { Caption = new Label { Value = "say \"hi\"" }, Render = new ClientFunction { ExplicitName = "app.render" } };
            SlickGrid grid = SlickGrid.Create("grid", new[] { row });

            // Once the C# escapes are removed, this expects "say \"hi\"" as a JSON string and
            // app.render as raw script.
            Assert.Contains("[{\"Caption\":\"say \\\"hi\\\"\",\"Render\":app.render}]", grid.GetCode());
        }
    }
}
