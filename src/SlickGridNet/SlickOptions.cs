/*
 * Holds the grid's client options as key/value pairs through the base class's Get and Set, with
 * one typed property per key. The constructor registers a default for each of the 35 keys in
 * defaultValues. Bool and int properties unbox what Get returns, so the stored value must be of
 * exactly that type. String properties read with as, so anything else reads as null. SlickGrid
 * serializes one instance as the options argument of the client grid.
 */
namespace SlickGridNet
{
	public class SlickOptions : OptionsBase
	{
		
		#region Fields
		
		/// <summary>
		/// Each constant is both the key its property passes to Get and Set and the key
		/// InitDefaultValues registers its default under, so changing one constant moves both
		/// together. The values are camelCase forms of the property names.
		/// </summary>
		protected const string AsyncEditorLoadingField = "asyncEditorLoading";
		protected const string AsyncEditorLoadDelayField = "asyncEditorLoadDelay";
		protected const string AsyncPostRenderDelayField = "asyncPostRenderDelay";
		protected const string AutoEditField = "autoEdit";
		protected const string AutoHeightField = "autoHeight";
		protected const string CellFlashingCssClassField = "cellFlashingCssClass";
		protected const string CellHighlightCssClassField = "cellHighlightCssClass";
		protected const string DataItemColumnValueExtractorField = "dataItemColumnValueExtractor";
		protected const string DefaultColumnWidthField = "defaultColumnWidth";
		protected const string DefaultFormatterField = "defaultFormatter";
		protected const string EditableField = "editable";
		protected const string EditCommandHandlerField = "editCommandHandler";
		protected const string EditorFactoryField = "editorFactory";
		protected const string EditorLockField = "editorLock";
		protected const string EnableAddRowField = "enableAddRow";
		protected const string EnableAsyncPostRenderField = "enableAsyncPostRender";
		protected const string EnableCellRangeSelectionField = "enableCellRangeSelection";
		protected const string EnableCellNavigationField = "enableCellNavigation";
		protected const string EnableColumnReorderField = "enableColumnReorder";
		protected const string EnableRowReorderingField = "enableRowReordering";
		protected const string EnableTextSelectionOnCellsField = "enableTextSelectionOnCells";
		protected const string ExplicitInitializationField = "explicitInitialization";
		protected const string ForceFitColumnsField = "forceFitColumns";
		protected const string ForceSyncScrollingField = "forceSyncScrolling";
		protected const string FormatterFactoryField = "formatterFactory";
		protected const string FullWidthRowsField = "fullWidthRows";
		protected const string HeaderRowHeightField = "headerRowHeight";
		protected const string LeaveSpaceForNewRowsField = "leaveSpaceForNewRows";
		protected const string MultiColumnSortField = "multiColumnSort";
		protected const string MultiSelectField = "multiSelect";
		protected const string RowHeightField = "rowHeight";
		protected const string SelectedCellCssClassField = "selectedCellCssClass";
		protected const string ShowHeaderRowField = "showHeaderRow";
		
		protected const string SyncColumnCellResizeField = "syncColumnCellResize";
		protected const string TopPanelHeightField = "topPanelHeight";
		
		#endregion Fields

		#region Properties

		/// <summary>
		/// (bool) is an unboxing cast, so it throws if Get yields null or anything other than a
		/// boxed bool. The registered default is false.
		/// </summary>
		public bool AsyncEditorLoading
		{
			get
			{
				return (bool)Get(AsyncEditorLoadingField);
			}
			set
			{
				Set(AsyncEditorLoadingField, value);
			}
		}

		/// <summary>
		/// Unboxed as int, so a value stored as long or double would throw on read. This setter
		/// only ever passes an int, and the default 100 is an int literal.
		/// </summary>
		public int AsyncEditorLoadDelay
		{
			get
			{
				return (int)Get(AsyncEditorLoadDelayField);
			}
			set
			{
				Set(AsyncEditorLoadDelayField, value);
			}
		}

		/// <summary>
		/// Same int unboxing rule as AsyncEditorLoadDelay; the default is 50.
		/// </summary>
		public int AsyncPostRenderDelay
		{
			get
			{
				return (int)Get(AsyncPostRenderDelayField);
			}
			set
			{
				Set(AsyncPostRenderDelayField, value);
			}
		}

		public bool AutoEdit
		{
			get
			{
				return (bool)Get(AutoEditField);
			}
			set
			{
				Set(AutoEditField, value);
			}
		}

		public bool AutoHeight
		{
			get
			{
				return (bool)Get(AutoHeightField);
			}
			set
			{
				Set(AutoHeightField, value);
			}
		}

		/// <summary>
		/// Read with as string, so a missing or non-string value reads as null instead of throwing.
		/// The default is "flashing".
		/// </summary>
		public string CellFlashingCssClass
		{
			get
			{
				return Get(CellFlashingCssClassField) as string;
			}
			set
			{
				Set(CellFlashingCssClassField, value);
			}
		}

		/// <summary>
		/// String read with as; the default is "selected", the same as SelectedCellCssClass.
		/// </summary>
		public string CellHighlightCssClass
		{
			get
			{
				return Get(CellHighlightCssClassField) as string;
			}
			set
			{
				Set(CellHighlightCssClassField, value);
			}
		}
		
		/// <summary>
		/// The default is null, so this getter returns null until a string is set.
		/// </summary>
		public string DataItemColumnValueExtractor
		{
			get
			{
				return Get(DataItemColumnValueExtractorField) as string;
			}
			set
			{
				Set(DataItemColumnValueExtractorField, value);
			}
		}

        /// <summary>
        /// Unboxed as int; the default is 80.
        /// </summary>
        public int DefaultColumnWidth
        {
            get
            {
                return (int)Get(DefaultColumnWidthField);
            }
            set
            {
                Set(DefaultColumnWidthField, value);
            }
        }

        public string DefaultFormatter
        {
            get
            {
                return Get(DefaultFormatterField) as string;
            }
            set
            {
                Set(DefaultFormatterField, value);
            }
        }

        /// <summary>
        /// Unboxing bool read; the default is false.
        /// </summary>
        public bool Editable
        {
            get
            {
                return (bool)Get(EditableField);
            }
            set
            {
                Set(EditableField, value);
            }
        }

        /// <summary>
        /// The default is the string "queueAndExecuteCommand", held as text like every other string
        /// option here.
        /// </summary>
        public string EditCommandHandler
        {
			get
			{
				return Get(EditCommandHandlerField) as string;
			}
			set
			{
				Set(EditCommandHandlerField, value);
			}
		}
		
        public string EditorFactory
        {
            get
            {
                return Get(EditorFactoryField) as string;
            }
            set
            {
                Set(EditorFactoryField, value);
            }
        }

        /// <summary>
        /// The default is the string "Slick.GlobalEditorLock", stored and read as plain text.
        /// </summary>
        public string EditorLock
        {
			get
			{
				return Get(EditorLockField) as string;
			}
			set
			{
				Set(EditorLockField, value);
			}
		}

		public bool EnableAddRow
		{
			get
			{
				return (bool)Get(EnableAddRowField);
			}
			set
			{
				Set(EnableAddRowField, value);
			}
		}
		
        public bool EnableAsyncPostRender
        {
            get
            {
                return (bool)Get(EnableAsyncPostRenderField);
            }
            set
            {
                Set(EnableAsyncPostRenderField, value);
            }
        }

		/// <summary>
		/// String-typed with a null default, unlike the bool Enable options, so it reads null until
		/// a string is set.
		/// </summary>
		public string EnableCellRangeSelection
		{
			get
			{
				return Get(EnableCellRangeSelectionField) as string;
			}
			set
			{
				Set(EnableCellRangeSelectionField, value);
			}
		}
		
		public bool EnableCellNavigation
		{
			get
			{
				return (bool)Get(EnableCellNavigationField);
			}
			set
			{
				Set(EnableCellNavigationField, value);
			}
		}

        public bool EnableColumnReorder
        {
            get
            {
                return (bool)Get(EnableColumnReorderField);
            }
            set
            {
                Set(EnableColumnReorderField, value);
            }
        }
        
        /// <summary>
        /// String-typed like EnableCellRangeSelection; the default is null.
        /// </summary>
        public string EnableRowReordering
        {
            get
            {
                return Get(EnableRowReorderingField) as string;
            }
            set
            {
                Set(EnableRowReorderingField, value);
            }
        }

        /// <summary>
        /// Unboxing bool read; the default is false.
        /// </summary>
        public bool EnableTextSelectionOnCells {
			get
			{
				return (bool)Get(EnableTextSelectionOnCellsField);
			}
			set
			{
				Set(EnableTextSelectionOnCellsField, value);
			}
		}
		
        public bool ExplicitInitialization
        {
            get
            {
                return (bool)Get(ExplicitInitializationField);
            }
            set
            {
                Set(ExplicitInitializationField, value);
            }
        }

        /// <summary>
        /// Unboxing bool read; the default is false.
        /// </summary>
        public bool ForceFitColumns
        {
            get
            {
                return (bool)Get(ForceFitColumnsField);
            }
            set
            {
                Set(ForceFitColumnsField, value);
            }
        }

        public bool ForceSyncScrolling
        {
            get
            {
                return (bool)Get(ForceSyncScrollingField);
            }
            set
            {
                Set(ForceSyncScrollingField, value);
            }
        }
        
        public string FormatterFactory
        {
            get
            {
                return Get(FormatterFactoryField) as string;
            }
            set
            {
                Set(FormatterFactoryField, value);
            }
        }

        public bool FullWidthRows
        {
			get
			{
				return (bool)Get(FullWidthRowsField);
			}
			set
			{
				Set(FullWidthRowsField, value);
			}
        }
		
		/// <summary>
		/// Unboxed as int; the default is 25, the same as RowHeight and TopPanelHeight.
		/// </summary>
		public int HeaderRowHeight
		{
			get
			{
				return (int)Get(HeaderRowHeightField);
			}
			set
			{
				Set(HeaderRowHeightField, value);
			}
		}
		
        public bool LeaveSpaceForNewRows
        {
            get
            {
                return (bool)Get(LeaveSpaceForNewRowsField);
            }
            set
            {
                Set(LeaveSpaceForNewRowsField, value);
            }
        }

        public bool MultiColumnSort
        {
            get
            {
                return (bool)Get(MultiColumnSortField);
            }
            set
            {
                Set(MultiColumnSortField, value);
            }
        }

        /// <summary>
        /// One of only four bool options that default to true, with AutoEdit, EnableCellNavigation
        /// and EnableColumnReorder.
        /// </summary>
        public bool MultiSelect
        {
            get
            {
                return (bool)Get(MultiSelectField);
            }
            set
            {
                Set(MultiSelectField, value);
            }
        }
        
        /// <summary>
        /// Unboxed as int; the default is 25.
        /// </summary>
        public int RowHeight
        {
            get
            {
                return (int)Get(RowHeightField);
            }
            set
            {
                Set(RowHeightField, value);
            }
        }

        public string SelectedCellCssClass
        {
			get
			{
				return Get(SelectedCellCssClassField) as string;
			}
			set
			{
				Set(SelectedCellCssClassField, value);
			}
		}

        public bool ShowHeaderRow
        {
            get
            {
                return (bool)Get(ShowHeaderRowField);
            }
            set
            {
                Set(ShowHeaderRowField, value);
            }
        }


        public bool SyncColumnCellResize
        {
            get
            {
                return (bool)Get(SyncColumnCellResizeField);
            }
            set
            {
                Set(SyncColumnCellResizeField, value);
            }
        }

        /// <summary>
        /// Unboxed as int; the default is 25.
        /// </summary>
        public int TopPanelHeight
        {
            get
            {
                return (int)Get(TopPanelHeightField);
            }
            set
            {
                Set(TopPanelHeightField, value);
            }
        }
		
		#endregion Properties

		/// <summary>
		/// base() runs first, so the base constructor has finished before InitDefaultValues adds to
		/// defaultValues.
		/// </summary>
		public SlickOptions()
            : base()
        {
            // from SlickGrid.defaultGridOptions
            InitDefaultValues();
        }
        
        /// <summary>
        /// Registers one default per key, 35 in all, in the same order as the constants. The
        /// literal types matter: the int options get int literals and the bool options get bool
        /// literals, because their getters unbox them exactly.
        /// </summary>
        protected void InitDefaultValues()
        {
            // Here we define slickGrid default values
            defaultValues.Add(AsyncEditorLoadingField, false);
            // An int literal, so (int)Get(AsyncEditorLoadDelayField) unboxes without error.
            defaultValues.Add(AsyncEditorLoadDelayField, 100);
            defaultValues.Add(AsyncPostRenderDelayField, 50); // number of milliseconds to wait before calling asyncPostRender
            defaultValues.Add(AutoEditField, true);
            defaultValues.Add(AutoHeightField, false);
            defaultValues.Add(CellFlashingCssClassField, "flashing");
            defaultValues.Add(CellHighlightCssClassField, "selected");
            // A null default, as are EditorFactory, EnableCellRangeSelection, EnableRowReordering
            // and FormatterFactory, so those string getters return null until set.
            defaultValues.Add(DataItemColumnValueExtractorField, null);
            defaultValues.Add(DefaultColumnWidthField, 80); // the width of a column, if it is not specified for that column
            defaultValues.Add(DefaultFormatterField, DefaultFormatterField);
            defaultValues.Add(EditableField, false);
            defaultValues.Add(EditCommandHandlerField, "queueAndExecuteCommand");
            defaultValues.Add(EditorFactoryField, null);
            defaultValues.Add(EditorLockField, "Slick.GlobalEditorLock");
            defaultValues.Add(EnableAddRowField, false);
            defaultValues.Add(EnableAsyncPostRenderField, false); // disabled to have the cells render faster
            defaultValues.Add(EnableCellRangeSelectionField, null);
            defaultValues.Add(EnableCellNavigationField, true);
            defaultValues.Add(EnableColumnReorderField, true);
            defaultValues.Add(EnableRowReorderingField, null);
            defaultValues.Add(EnableTextSelectionOnCellsField, false);
            defaultValues.Add(ExplicitInitializationField, false);
            defaultValues.Add(ForceFitColumnsField, false); // a column will use up as much width as possible
            defaultValues.Add(ForceSyncScrollingField, false);
            defaultValues.Add(FormatterFactoryField, null);
            defaultValues.Add(FullWidthRowsField, false); // make row span the entire width of the grid area
            defaultValues.Add(HeaderRowHeightField, 25);
            defaultValues.Add(LeaveSpaceForNewRowsField, false);
            defaultValues.Add(MultiColumnSortField, false);
            defaultValues.Add(MultiSelectField, true);
            defaultValues.Add(RowHeightField, 25);
            defaultValues.Add(SelectedCellCssClassField, "selected"); // the class name to apply to select cells
            defaultValues.Add(ShowHeaderRowField, false);
            defaultValues.Add(SyncColumnCellResizeField, false);
            defaultValues.Add(TopPanelHeightField, 25);
        }
	}
}
