namespace SlickGridNet
{
	/// <summary>
	/// A grid column keyed by the client-side column option names; like SlickOptions, only what
	/// was set is written to the browser.
	/// </summary>
	public class SlickColumn : OptionsBase
	{

		#region Fields

		protected const string IdField = "id";
		protected const string NameField = "name";
		protected const string FieldField = "field";
		protected const string EditorField = "editor";
		protected const string FormatterField = "formatter";

		#endregion Fields

		#region Properties

		public string Id
		{
			get
			{
				return Get(IdField) as string;
			}
			set
			{
				Set(IdField, value);
			}
		}

		public string Name
		{
			get
			{
				return Get(NameField) as string;
			}
			set
			{
				Set(NameField, value);
			}
		}

		public string Field
		{
			get
			{
				return Get(FieldField) as string;
			}
			set
			{
				Set(FieldField, value);
			}
		}

		public SlickEditor Editor
		{
			get
			{
				return Get(EditorField) as SlickEditor;
			}
			set
			{
				Set(EditorField, value);
			}
		}

		public SlickFormatter Formatter
		{
			get
			{
				return Get(FormatterField) as SlickFormatter;
			}
			set
			{
				Set(FormatterField, value);
			}
		}

		#endregion Properties
	}
}
