/*
 * A Windows Forms window that loads a chemical structure file and draws it through a headless
 * renderer, with menus for colors, hydrogen display and render mode. File > Load opens a file
 * dialog, and its FileOk handler reads the file into StructureData and picks fileType from the
 * extension. DoPaint then hands that data to the renderer in one of three ways: straight onto the
 * Graphics, via a bitmap, or via a metafile. In the bitmap and metafile modes the rendered result
 * is kept in the image field. Every handler that changes output disposes and clears that field
 * before invalidating, so the next paint renders again. The property grid edits the renderer
 * directly; its change handler re-syncs the hydrogen menu and can trigger a redraw.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using CALSARIX.Draw.Renderer.Preferences;
using CALSARIX.Draw.Utils;
using System.IO;

namespace DemoHeadlessRenderer_VB.Net {
/// <summary>
/// Main window; also the entry point through Main.
/// </summary>
public class HeadlessRendererDemo : System.Windows.Forms.Form
{
	/// <summary>
	/// Container for designer components such as the menu and the renderer; disposed in Dispose.
	/// </summary>
	private IContainer components;
	private MainMenu _mainMenu;
	private MenuItem _FileMenu;
	private MenuItem _ColorsMenu;
	
	private MenuItem _BackgroundColorMenu;
	
	private MenuItem _ForegroundColorMenu;
	
	/// <summary>
	/// One color dialog shared by the background and foreground menu handlers; its last chosen
	/// color stays as the next default.
	/// </summary>
	private ColorDialog _colorDialog;
	private MenuItem _HydrogenDisplayMenu;
	
	private MenuItem _menuItemOff;
	
	private MenuItem _menuItemHetero;
	
	private MenuItem _menuItemTerminal;
	
	private MenuItem _menuItemHeteroTerminal;
	
	private MenuItem _menuItemAll;
	
	private OpenFileDialog _openFileDialog;
	/// <summary>
	/// The renderer every paint path uses; the property grid's selected object, so grid edits
	/// change it directly.
	/// </summary>
	private CALSARIX.Draw.HeadlessRenderer.HeadlessRenderer _headlessRenderer;
	private MenuItem _menuload;
	private MenuItem _RenderModeMenu;
	
	private MenuItem _menupaintgraphics;
	
	private MenuItem _menupaintbmp;
	
	private MenuItem _menupaintmetafile;
	
	private PropertyGrid _propertyGrid1;
	private Button _RedrawButton;
	private CheckBox _AutoRedrawBox;
	/// <summary>
	/// Currently selected render-mode menu item; DoPaint compares it by reference against the three
	/// mode items, and null counts as paint to graphics.
	/// </summary>
	private MenuItem _PaintModeMenuItem;
	private MoleculeDisplayControl _moleculeDisplayControl2;
	private MoleculeDisplayControl _MoleculeDisplayControl;
	private Splitter _Splitter1;
	private Panel _Panel1;
	/// <summary>
	/// Holds a string for text formats or a byte array for .skc files, passed unchanged to
	/// PaintMolecule.
	/// </summary>
	private Object StructureData;
	/// <summary>
	/// Starts as MOLFILE; a load whose extension matches none of the known endings keeps the
	/// previous value.
	/// </summary>
	private CALSARIX.Draw.HeadlessRenderer.StructureType fileType;
	/// <summary>
	/// Cached rendering for the bitmap and metafile modes; it must be disposed and nulled whenever
	/// anything affecting the output changes, otherwise DoPaint redraws the stale picture.
	/// </summary>
	private System.Drawing.Image image;
	[STAThread]
	public static void Main()
	{
        // Runs the form instance supplied by My.MyProject.Forms rather than constructing a new one
        // here.
        System.Windows.Forms.Application.Run(My.MyProject.Forms.HeadlessRendererDemo);
	}
	
	public HeadlessRendererDemo()
	{
		// Subscribes DoPaint to the form's own Paint event.
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.DoPaint);
		StructureData = null;
		fileType = CALSARIX.Draw.HeadlessRenderer.StructureType.MOLFILE;
		image = null;
		
		//This call is required by the Windows Form Designer.
		InitializeComponent();
		
		// Must follow InitializeComponent, because headlessRenderer is only created there and
		// would still be null before it.
		headlessRenderer.ParentComponent = this;
		// Gives the display control a back-reference to this form.
		MoleculeDisplayControl.demo = this;
		
		// Null selects the paint-to-graphics branch in DoPaint, matching the checked state set
		// next.
		PaintModeMenuItem       = null;
		menupaintgraphics.Checked = true;
		menupaintbmp.Checked = false;
		menupaintmetafile.Checked = false;
		
		// Overrides the designer's default Off check with whatever mode the renderer's preferences
		// actually hold.
		setHydrogenDisplayModeMenuItem(); // set HydrogenDisplayModeMenuItem state
	}
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Managed components are released only on an explicit Dispose, not during finalization.
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	

	#region generated Windows Form Designer code

	/// <summary>
	/// Designer-generated wrappers: each property stores its field under a synchronized setter, and
	/// the event-bearing ones rewire their handler when the control is replaced.
	/// </summary>
	internal virtual MainMenu mainMenu {
		get {
			return _mainMenu;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_mainMenu = value;
		}
	}
	
	internal virtual MenuItem FileMenu {
		get {
			return _FileMenu;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_FileMenu = value;
		}
	}
	
	internal virtual MenuItem ColorsMenu {
		get {
			return _ColorsMenu;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_ColorsMenu = value;
		}
	}
	
	internal virtual MenuItem BackgroundColorMenu {
		get {
			return _BackgroundColorMenu;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			// Detaching from the old item before storing the new one keeps a replaced item from
			// still raising the handler; removal matches because delegates to the same method and
			// target compare equal.
			EventHandler eventHandler = new EventHandler(this.menubgcolorclick);
			if (_BackgroundColorMenu != null) {
				_BackgroundColorMenu.Click -= eventHandler;
			}
			_BackgroundColorMenu = value;
			if (_BackgroundColorMenu != null) {
				_BackgroundColorMenu.Click += eventHandler;
			}
		}
	}
	
	internal virtual MenuItem ForegroundColorMenu {
		get {
			return _ForegroundColorMenu;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.menufgcolorclick);
			if (_ForegroundColorMenu != null) {
				_ForegroundColorMenu.Click -= eventHandler;
			}
			_ForegroundColorMenu = value;
			if (_ForegroundColorMenu != null) {
				_ForegroundColorMenu.Click += eventHandler;
			}
		}
	}
	
	internal virtual ColorDialog colorDialog {
		get {
			return _colorDialog;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_colorDialog = value;
		}
	}
	
	internal virtual MenuItem HydrogenDisplayMenu {
		get {
			return _HydrogenDisplayMenu;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_HydrogenDisplayMenu = value;
		}
	}
	
	internal virtual MenuItem menuItemOff {
		get {
			return _menuItemOff;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			// All five hydrogen items share one handler, which tells them apart by the sender.
			EventHandler eventHandler = new EventHandler(this.menuhydrogendisplayclick);
			if (_menuItemOff != null) {
				_menuItemOff.Click -= eventHandler;
			}
			_menuItemOff = value;
			if (_menuItemOff != null) {
				_menuItemOff.Click += eventHandler;
			}
		}
	}
	
	internal virtual MenuItem menuItemHetero {
		get {
			return _menuItemHetero;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.menuhydrogendisplayclick);
			if (_menuItemHetero != null) {
				_menuItemHetero.Click -= eventHandler;
			}
			_menuItemHetero = value;
			if (_menuItemHetero != null) {
				_menuItemHetero.Click += eventHandler;
			}
		}
	}
	
	internal virtual MenuItem menuItemTerminal {
		get {
			return _menuItemTerminal;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.menuhydrogendisplayclick);
			if (_menuItemTerminal != null) {
				_menuItemTerminal.Click -= eventHandler;
			}
			_menuItemTerminal = value;
			if (_menuItemTerminal != null) {
				_menuItemTerminal.Click += eventHandler;
			}
		}
	}
	
	internal virtual MenuItem menuItemHeteroTerminal {
		get {
			return _menuItemHeteroTerminal;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.menuhydrogendisplayclick);
			if (_menuItemHeteroTerminal != null) {
				_menuItemHeteroTerminal.Click -= eventHandler;
			}
			_menuItemHeteroTerminal = value;
			if (_menuItemHeteroTerminal != null) {
				_menuItemHeteroTerminal.Click += eventHandler;
			}
		}
	}
	
	internal virtual MenuItem menuItemAll {
		get {
			return _menuItemAll;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.menuhydrogendisplayclick);
			if (_menuItemAll != null) {
				_menuItemAll.Click -= eventHandler;
			}
			_menuItemAll = value;
			if (_menuItemAll != null) {
				_menuItemAll.Click += eventHandler;
			}
		}
	}
	
	internal virtual OpenFileDialog openFileDialog {
		get {
			return _openFileDialog;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			// DoFileOk runs only when the user confirms a file, so loading happens here rather
			// than in the Load menu handler.
			CancelEventHandler eventHandler = new CancelEventHandler(this.DoFileOk);
			if (_openFileDialog != null) {
				_openFileDialog.FileOk -= eventHandler;
			}
			_openFileDialog = value;
			if (_openFileDialog != null) {
				_openFileDialog.FileOk += eventHandler;
			}
		}
	}
	
	internal virtual CALSARIX.Draw.HeadlessRenderer.HeadlessRenderer headlessRenderer {
		get {
			return _headlessRenderer;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_headlessRenderer = value;
		}
	}
	
	internal virtual MenuItem menuload {
		get {
			return _menuload;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.menuloadclick);
			if (_menuload != null) {
				_menuload.Click -= eventHandler;
			}
			_menuload = value;
			if (_menuload != null) {
				_menuload.Click += eventHandler;
			}
		}
	}
	
	internal virtual MenuItem RenderModeMenu {
		get {
			return _RenderModeMenu;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_RenderModeMenu = value;
		}
	}
	
	internal virtual MenuItem menupaintgraphics {
		get {
			return _menupaintgraphics;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			// The three render-mode items share menupaintmode, which treats the sender as the new
			// mode.
			EventHandler eventHandler = new EventHandler(this.menupaintmode);
			if (_menupaintgraphics != null) {
				_menupaintgraphics.Click -= eventHandler;
			}
			_menupaintgraphics = value;
			if (_menupaintgraphics != null) {
				_menupaintgraphics.Click += eventHandler;
			}
		}
	}
	
	internal virtual MenuItem menupaintbmp {
		get {
			return _menupaintbmp;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.menupaintmode);
			if (_menupaintbmp != null) {
				_menupaintbmp.Click -= eventHandler;
			}
			_menupaintbmp = value;
			if (_menupaintbmp != null) {
				_menupaintbmp.Click += eventHandler;
			}
		}
	}
	
	internal virtual MenuItem menupaintmetafile {
		get {
			return _menupaintmetafile;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.menupaintmode);
			if (_menupaintmetafile != null) {
				_menupaintmetafile.Click -= eventHandler;
			}
			_menupaintmetafile = value;
			if (_menupaintmetafile != null) {
				_menupaintmetafile.Click += eventHandler;
			}
		}
	}
	
	internal virtual PropertyGrid propertyGrid1 {
		get {
			return _propertyGrid1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			// Edits in the grid route to propertyGrid1_ValueChanged for menu syncing and optional
			// auto redraw.
			PropertyValueChangedEventHandler eventHandler = new PropertyValueChangedEventHandler(this.propertyGrid1_ValueChanged);
			if (_propertyGrid1 != null) {
				_propertyGrid1.PropertyValueChanged -= eventHandler;
			}
			_propertyGrid1 = value;
			if (_propertyGrid1 != null) {
				_propertyGrid1.PropertyValueChanged += eventHandler;
			}
		}
	}
	
	internal virtual Button RedrawButton {
		get {
			return _RedrawButton;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventHandler = new EventHandler(this.RedrawButton_Click);
			if (_RedrawButton != null) {
				_RedrawButton.Click -= eventHandler;
			}
			_RedrawButton = value;
			if (_RedrawButton != null) {
				_RedrawButton.Click += eventHandler;
			}
		}
	}
	
	internal virtual CheckBox AutoRedrawBox {
		get {
			return _AutoRedrawBox;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_AutoRedrawBox = value;
		}
	}
	
	internal virtual MenuItem PaintModeMenuItem {
		get {
			return _PaintModeMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_PaintModeMenuItem = value;
		}
	}
	
	private MoleculeDisplayControl moleculeDisplayControl2 {
		get {
			return _moleculeDisplayControl2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_moleculeDisplayControl2 = value;
		}
	}
	
	internal virtual MoleculeDisplayControl MoleculeDisplayControl {
		get {
			return _MoleculeDisplayControl;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_MoleculeDisplayControl = value;
		}
	}
	
	internal virtual Splitter Splitter1 {
		get {
			return _Splitter1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_Splitter1 = value;
		}
	}
	
	internal virtual Panel Panel1 {
		get {
			return _Panel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_Panel1 = value;
		}
	}
	
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.
	//Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		CALSARIX.Draw.Renderer.Preferences.DisplayPreferences displayPreferences = new CALSARIX.Draw.Renderer.Preferences.DisplayPreferences();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeadlessRendererDemo));
		this.mainMenu = new MainMenu(this.components);
		this.FileMenu = new MenuItem();
		this.menuload = new MenuItem();
		this.ColorsMenu = new MenuItem();
		this.BackgroundColorMenu = new MenuItem();
		this.ForegroundColorMenu = new MenuItem();
		this.HydrogenDisplayMenu = new MenuItem();
		this.menuItemOff = new MenuItem();
		this.menuItemHetero = new MenuItem();
		this.menuItemTerminal = new MenuItem();
		this.menuItemHeteroTerminal = new MenuItem();
		this.menuItemAll = new MenuItem();
		this.RenderModeMenu = new MenuItem();
		this.menupaintgraphics = new MenuItem();
		this.menupaintbmp = new MenuItem();
		this.menupaintmetafile = new MenuItem();
		this.headlessRenderer = new CALSARIX.Draw.HeadlessRenderer.HeadlessRenderer(this.components);
		this.colorDialog = new ColorDialog();
		this.openFileDialog = new OpenFileDialog();
		this.propertyGrid1 = new PropertyGrid();
		this.RedrawButton = new Button();
		this.AutoRedrawBox = new CheckBox();
		this.moleculeDisplayControl2 = new MoleculeDisplayControl();
		this.MoleculeDisplayControl = new MoleculeDisplayControl();
		this.Splitter1 = new Splitter();
		this.Panel1 = new Panel();
		this.Panel1.SuspendLayout();
		this.SuspendLayout();
		//
		//mainMenu
		//
		this.mainMenu.MenuItems.AddRange(new MenuItem[] {
			this.FileMenu,
			this.RenderModeMenu
		});
		//
		//FileMenu
		//
		this.FileMenu.Index = 0;
		this.FileMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuload,
			this.ColorsMenu,
			this.HydrogenDisplayMenu
		});
		this.FileMenu.Text = "File";
		//
		//menuload
		//
		this.menuload.Index = 0;
		this.menuload.Text = "Load";
		//
		//ColorsMenu
		//
		this.ColorsMenu.Index = 1;
		this.ColorsMenu.MenuItems.AddRange(new MenuItem[] {
			this.BackgroundColorMenu,
			this.ForegroundColorMenu
		});
		this.ColorsMenu.Text = "Colors";
		//
		//BackgroundColorMenu
		//
		this.BackgroundColorMenu.Index = 0;
		this.BackgroundColorMenu.Text = "Background";
		//
		//ForegroundColorMenu
		//
		this.ForegroundColorMenu.Index = 1;
		this.ForegroundColorMenu.Text = "Foreground";
		//
		//HydrogenDisplayMenu
		//
		this.HydrogenDisplayMenu.Index = 2;
		this.HydrogenDisplayMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuItemOff,
			this.menuItemHetero,
			this.menuItemTerminal,
			this.menuItemHeteroTerminal,
			this.menuItemAll
		});
		this.HydrogenDisplayMenu.Text = "HydrogenDisplay";
		//
		//menuItemOff
		//
		this.menuItemOff.Checked = true;
		this.menuItemOff.Index = 0;
		this.menuItemOff.RadioCheck = true;
		this.menuItemOff.Text = "Off";
		//
		//menuItemHetero
		//
		this.menuItemHetero.Index = 1;
		this.menuItemHetero.RadioCheck = true;
		this.menuItemHetero.Text = "Hetero";
		//
		//menuItemTerminal
		//
		this.menuItemTerminal.Index = 2;
		this.menuItemTerminal.RadioCheck = true;
		this.menuItemTerminal.Text = "Terminal";
		//
		//menuItemHeteroTerminal
		//
		this.menuItemHeteroTerminal.Index = 3;
		this.menuItemHeteroTerminal.RadioCheck = true;
		this.menuItemHeteroTerminal.Text = "Hetero and Terminal";
		//
		//menuItemAll
		//
		this.menuItemAll.Index = 4;
		this.menuItemAll.RadioCheck = true;
		this.menuItemAll.Text = "All";
		//
		//RenderModeMenu
		//
		this.RenderModeMenu.Index = 1;
		this.RenderModeMenu.MenuItems.AddRange(new MenuItem[] {
			this.menupaintgraphics,
			this.menupaintbmp,
			this.menupaintmetafile
		});
		this.RenderModeMenu.Text = "Render Mode";
		//
		//menupaintgraphics
		//
		this.menupaintgraphics.Index = 0;
		this.menupaintgraphics.RadioCheck = true;
		this.menupaintgraphics.Text = "Paint to Graphics";
		//
		//menupaintbmp
		//
		this.menupaintbmp.Index = 1;
		this.menupaintbmp.RadioCheck = true;
		this.menupaintbmp.Text = "Paint to Bitmap";
		//
		//menupaintmetafile
		//
		this.menupaintmetafile.Index = 2;
		this.menupaintmetafile.RadioCheck = true;
		this.menupaintmetafile.Text = "Paint to Metafile";
		//
		//headlessRenderer
		//
		this.headlessRenderer.AutoSizeStructure = true;
		this.headlessRenderer.Preferences = displayPreferences;
		this.headlessRenderer.Type = CALSARIX.Draw.Rendering.Canvas.RendererType.CONSOLE;

		//
		//openFileDialog
		//
		this.openFileDialog.Filter = resources.GetString("openFileDialog.Filter");
		//
		//propertyGrid1
		//
		this.propertyGrid1.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom));
		this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
		this.propertyGrid1.Location = new System.Drawing.Point(0, 40);
		this.propertyGrid1.Name = "propertyGrid1";
		this.propertyGrid1.SelectedObject = this.headlessRenderer;
		this.propertyGrid1.Size = new System.Drawing.Size(232, 328);
		this.propertyGrid1.TabIndex = 1;
		//
		//RedrawButton
		//
		this.RedrawButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
		this.RedrawButton.Location = new System.Drawing.Point(140, 8);
		this.RedrawButton.Name = "RedrawButton";
		this.RedrawButton.Size = new System.Drawing.Size(88, 21);
		this.RedrawButton.TabIndex = 2;
		this.RedrawButton.Text = "Redraw image";
		//
		//AutoRedrawBox
		//
		this.AutoRedrawBox.Location = new System.Drawing.Point(0, 8);
		this.AutoRedrawBox.Name = "AutoRedrawBox";
		this.AutoRedrawBox.Size = new System.Drawing.Size(96, 21);
		this.AutoRedrawBox.TabIndex = 4;
		this.AutoRedrawBox.Text = "Auto Redraw";
		//
		//moleculeDisplayControl2
		//
		this.moleculeDisplayControl2.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom));
		this.moleculeDisplayControl2.Location = new System.Drawing.Point(0, 7);
		this.moleculeDisplayControl2.Name = "moleculeDisplayControl2";
		this.moleculeDisplayControl2.Size = new System.Drawing.Size(344, 360);
		this.moleculeDisplayControl2.TabIndex = 3;
		//
		//MoleculeDisplayControl
		//
		this.MoleculeDisplayControl.Dock = DockStyle.Left;
		this.MoleculeDisplayControl.Location = new System.Drawing.Point(0, 0);
		this.MoleculeDisplayControl.Name = "MoleculeDisplayControl";
		this.MoleculeDisplayControl.Size = new System.Drawing.Size(320, 371);
		this.MoleculeDisplayControl.TabIndex = 5;
		//
		//Splitter1
		//
		this.Splitter1.Location = new System.Drawing.Point(320, 0);
		this.Splitter1.Name = "Splitter1";
		this.Splitter1.Size = new System.Drawing.Size(3, 371);
		this.Splitter1.TabIndex = 6;
		this.Splitter1.TabStop = false;
		//
		//Panel1
		//
		this.Panel1.Controls.Add(this.AutoRedrawBox);
		this.Panel1.Controls.Add(this.RedrawButton);
		this.Panel1.Controls.Add(this.propertyGrid1);
		this.Panel1.Dock = DockStyle.Fill;
		this.Panel1.Location = new System.Drawing.Point(323, 0);
		this.Panel1.Name = "Panel1";
		this.Panel1.Size = new System.Drawing.Size(236, 371);
		this.Panel1.TabIndex = 7;
		//
		//HeadlessRendererDemo
		//
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(559, 371);
		this.Controls.Add(this.Panel1);
		this.Controls.Add(this.Splitter1);
		this.Controls.Add(this.MoleculeDisplayControl);
		this.Menu = this.mainMenu;
		this.Name = "HeadlessRendererDemo";
		this.Text = "DemoHeadlessRenderer - VB.Net";
		this.Panel1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion
	
	
	/// <summary>
	/// Paints the loaded structure sized to the display control. In graphics mode it renders on
	/// every paint; in bitmap and metafile modes it renders only when image is null and otherwise
	/// redraws the cached image.
	/// </summary>
	public void DoPaint(object sender,System.Windows.Forms.PaintEventArgs e)
	{
		Graphics g = e.Graphics;
		int width;
		int height;
		
		// Before any file is loaded the renderer receives an empty string rather than null.
		if (StructureData == null) {
			StructureData = "";
		}
		
		if ( !((StructureData == null))) {
						// The display control's size, not the form's, sets the output size for the
						// bitmap and metafile renders and for DrawImage.
						width   = MoleculeDisplayControl.Width;
			height  = MoleculeDisplayControl.Height;

	
			
			// Null also lands here, so the startup state renders directly without caching.
			if ((PaintModeMenuItem == menupaintgraphics) |  (PaintModeMenuItem == null) )
			{
				//paint to graphics
				headlessRenderer.PaintMolecule( e.Graphics, StructureData, fileType, MoleculeDisplayControl.ClientRectangle.Size, Point.Empty);
			}
			else if ( PaintModeMenuItem == menupaintbmp)
			{
				//paint to bitmap
				//757310 To avoid re-rendering time, store the bitmap image for paint dialog
				if (image == null)
					image = headlessRenderer.PaintMolecule(StructureData, fileType, width, height);
				// The image is stretched to the current control size; a resize without clearing
				// the cache rescales the old render instead of rendering again.
				g.DrawImage(image, 0, 0, width, height);
			}
			else if (PaintModeMenuItem == menupaintmetafile)
			{
				//paint to metafile
				if (image == null)
				{
					// The metafile overload needs a device context from the target Graphics.
					IntPtr hdc = g.GetHdc();
					image = headlessRenderer.PaintMolecule( StructureData, fileType, hdc, width, height);
					// The HDC is released before DrawImage because a GDI+ Graphics cannot be drawn
					// on while its HDC is held.
					g.ReleaseHdc(hdc);
				}
				g.DrawImage(image, 0, 0, width, height);

			}
		}
		return;
	}
	
	
	/// <summary>
	/// Sets fileType from the lowercased file name, then loads the contents: raw bytes for .skc,
	/// text for everything else. For example, "Benzene.SMI" becomes "benzene.smi" and selects
	/// SMILES. Because "smi" is matched without a dot, any name ending in those letters also
	/// counts.
	/// </summary>
	private void DoFileOk(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		string fileName = openFileDialog.FileName;
		fileName = fileName.ToLower();
		
		if (fileName.EndsWith("smi"))
		{
			fileType = CALSARIX.Draw.HeadlessRenderer.StructureType.SMILES;
		}
		else if (fileName.EndsWith("mol") | fileName.EndsWith("rxn"))
		{
			// An .rxn file is passed to the renderer as MOLFILE.
			fileType = CALSARIX.Draw.HeadlessRenderer.StructureType.MOLFILE;
		}
		//// skc
		if (fileName.EndsWith(".skc"))
		{
			// The .skc check runs separately from the chain above, so it is the only branch that
			// reads binary data; every other ending takes the text path.
			fileType = CALSARIX.Draw.HeadlessRenderer.StructureType.StARC;
			byte[]  bytes;
			FileStream reader = new FileStream(openFileDialog.FileName, FileMode.Open);
			bytes = new byte[(int)(reader.Length + 1)];
			reader.Read(bytes, 0, (int)reader.Length);
			reader.Close();
			StructureData = bytes;

		}
		else
		{ 	//754613 changed from Stream reader to StreamReader
			string data;
			// Text is decoded with DrawUtil.Encoding rather than the reader's default encoding.
			StreamReader reader = new StreamReader(openFileDialog.FileName, DrawUtil.Encoding);
			data = reader.ReadToEnd();
			reader.Close();
			StructureData = data;
		}
		
		// The title shows the lowercased name, not the name as typed.
		Text = "DemoHeadlessRenderer - VB.Net  "  + fileName;
		//757310 To avoid re-rendering time, store the bitmap image for paint dialog
		if ( ! (image == null))
		{
			// The old rendering belongs to the previous file, so it is dropped before the repaint.
			image.Dispose();
			image = null;
		}
		MoleculeDisplayControl.Invalidate();
		return;
	}
	
	
	/// <summary>
	/// The dialog result is not checked here; loading happens only in DoFileOk, which fires on OK.
	/// </summary>
	private void menuloadclick(System.Object sender, System.EventArgs e)
	{
		openFileDialog.ShowDialog();
        return;
    }
	
	
	private void menubgcolorclick(System.Object sender, System.EventArgs e)
	{
		// Cancelling leaves the preferences and the cached image untouched.
		if (colorDialog.ShowDialog() != DialogResult.OK) return;
		headlessRenderer.Preferences.BackColor = colorDialog.Color;
		//757310 To avoid re-rendering time, store the bitmap image for paint dialog
		if ( !(image == null))
		{
			image.Dispose();
			image = null;
		}
		MoleculeDisplayControl.Invalidate();
		// Refreshing the grid makes it show the color just changed through Preferences.
		propertyGrid1.Refresh();
		return;
	}
	
	private void menufgcolorclick(System.Object sender, System.EventArgs e)
	{
		 	// Same flow as the background handler, applied to ForeColor.
		 	if (colorDialog.ShowDialog() != DialogResult.OK) return;
			headlessRenderer.Preferences.ForeColor = colorDialog.Color;
		//757310 To avoid re-rendering time, store the bitmap image for paint dialog
		if ( !(image == null))
		{
			image.Dispose();
			image = null;
		}
		MoleculeDisplayControl.Invalidate();
		propertyGrid1.Refresh();
		return;
		
	}
	
	
	/// <summary>
	/// Clears the check on every other hydrogen item and maps the clicked item to a mode: Off to
	/// ALL_REMOVED, Terminal to TERMINAL_AND_HETERO_ONLY, Hetero to NONTERMINAL_AND_HETERO_ONLY,
	/// Hetero and Terminal to TERMINAL_ONLY. Any other item, here All, keeps the USER default. For
	/// example, clicking Terminal sets TERMINAL_AND_HETERO_ONLY and unchecks the rest.
	/// </summary>
	private void menuhydrogendisplayclick(System.Object sender, System.EventArgs e)
	{
		MenuItem sendMenuItem = (MenuItem)sender;
		
		foreach (MenuItem menuItem in HydrogenDisplayMenu.MenuItems)
		{
			if (menuItem == sendMenuItem)
			{
				HydrogenDisplayMode newMode = HydrogenDisplayMode.USER;
				if (sendMenuItem == menuItemOff)
					newMode = HydrogenDisplayMode.ALL_REMOVED;
				else if (sendMenuItem == menuItemTerminal)
					newMode = HydrogenDisplayMode.TERMINAL_AND_HETERO_ONLY;
				else if (sendMenuItem == menuItemHetero)
					newMode = HydrogenDisplayMode.NONTERMINAL_AND_HETERO_ONLY;
				else if (sendMenuItem == menuItemHeteroTerminal)
					newMode = HydrogenDisplayMode.TERMINAL_ONLY;
				
				headlessRenderer.Preferences.HydrogenDisplayMode = newMode;
			}
			else if (menuItem.Checked)
			{
				menuItem.Checked = false;
			}
		}
		// Checking the sender after the loop leaves exactly one item checked.
		sendMenuItem.Checked = true;
		//757310 To avoid re-rendering time, store the bitmap image for paint dialog
		if ( !(image == null))
		{
			image.Dispose();
			image = null;
		}
		MoleculeDisplayControl.Invalidate();
		propertyGrid1.Refresh();
		return;
	}
	
	
	/// <summary>
	/// The sender becomes the current mode, and all three items are cleared before it is checked so
	/// they behave as radio items.
	/// </summary>
	private void menupaintmode(System.Object sender, System.EventArgs e)
	{
		PaintModeMenuItem = (MenuItem)sender;
		menupaintgraphics.Checked = false;
		menupaintbmp.Checked = false;
		menupaintmetafile.Checked = false;
		PaintModeMenuItem.Checked = true;
		
		//757310 To avoid re-rendering time, store the bitmap image for paint dialog
		if ( !(image == null))
		{
			image.Dispose();
			image = null;
		}
		// Switching modes drops the cache, so the new mode renders fresh output rather than
		// reusing the other mode's image.
		MoleculeDisplayControl.Invalidate();
		return;
	}
	
	
	/// <summary>
	/// Forces a fresh render in the bitmap and metafile modes by dropping the cache; graphics mode
	/// re-renders on any paint anyway.
	/// </summary>
	private void RedrawButton_Click(System.Object sender, System.EventArgs e)
	{
		//757310 To avoid re-rendering time, store the bitmap image for paint dialog
		if ( !(image == null))
		{
			image.Dispose();
			image = null;
		}
		MoleculeDisplayControl.Invalidate();
		return;
	}
	
	
	#region Event Handler - Property Changed
	/// <summary>
	/// Event handler for a change in a given property - used to determine
	/// if hydrogen mode option has changed. If so, the new hydrogen display mode
	/// choice will be reflected in the drop down menu
	/// </summary>
	protected void propertyGrid1_ValueChanged(object sender, PropertyValueChangedEventArgs e)
	{
		// if property changed is hydrogen mode option, set
		// new hydrogen display menu choice
		if (e.ChangedItem.Label == "HydrogenDisplayMode")
		{
			    // Keeps the menu checks consistent when the mode is changed from the grid instead
			    // of the menu.
			    setHydrogenDisplayModeMenuItem();
		}
		if(AutoRedrawBox.Checked)
		{
			// Reuses the redraw logic; that handler ignores both arguments, so passing nulls is
			// enough.
			RedrawButton_Click(null, null);
		}
	}
	#endregion
	/// <summary>
	/// Set hydrogen display menu item to match value of Hydrogen Display mode setting
	/// </summary>

	protected void setHydrogenDisplayModeMenuItem()
	{
		// Clears all five checks first, so a mode outside the five listed leaves no item checked.
		menuItemOff.Checked = false;
		menuItemTerminal.Checked = false;
		menuItemHetero.Checked = false;
		menuItemHeteroTerminal.Checked = false;
		menuItemAll.Checked = false;
		
		// The mapping below is the inverse of the one in menuhydrogendisplayclick, so menu and
		// preferences agree in both directions.
		HydrogenDisplayMode mode = headlessRenderer.Preferences.HydrogenDisplayMode;
		
		if (mode == HydrogenDisplayMode.ALL_REMOVED) // Off
		{
			menuItemOff.Checked = true;
		}
		else if (mode == HydrogenDisplayMode.TERMINAL_AND_HETERO_ONLY)
		{
			menuItemTerminal.Checked = true;
		}
		else if (mode == HydrogenDisplayMode.NONTERMINAL_AND_HETERO_ONLY)
		{
			menuItemHetero.Checked = true;
		}
		else if (mode == HydrogenDisplayMode.TERMINAL_ONLY)
		{
			menuItemHeteroTerminal.Checked = true;
		}
		else if (mode == HydrogenDisplayMode.USER) // All
		{
			menuItemAll.Checked = true;
		}
	}
}

}
