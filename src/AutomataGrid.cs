/*
 * A 120x120 WinForms user control shows sixteen square cells in a 4x4 grid, each lit or unlit, and
 * reports every change through the OnRuleChange event. The state lives in sixteen bool fields
 * behind the Cell1On to Cell16On properties. Each setter stores its flag, paints its panel with
 * OnColor or OffColor, and raises OnRuleChange with the control itself as argument. Clicking any
 * of the twelve non-corner panels toggles that cell and then raises the control's own Click event,
 * while the four corner cells change only through code. Changing OnColor or OffColor reassigns
 * every cell property to itself, which repaints all panels in the new colour.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace FractalLib
{
	public class AutomataGrid : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel7;
		/// <summary>
		/// The sixteen 20x20 panels are numbered row by row: Cell1 to Cell4 form the top row at x
		/// 10, 40, 60 and 90, and later rows step y through 40, 60 and 90. The four middle cells
		/// therefore touch each other, while the outer ring sits 10 pixels away. Corner cells 1, 4,
		/// 13 and 16 get the No cursor and no Click handler.
		/// </summary>
		private System.Windows.Forms.Panel Cell1;
		private System.Windows.Forms.Panel Cell4;
		private System.Windows.Forms.Panel Cell13;
		private System.Windows.Forms.Panel Cell16;
		private System.Windows.Forms.Panel Cell2;
		private System.Windows.Forms.Panel Cell3;
		private System.Windows.Forms.Panel Cell5;
		private System.Windows.Forms.Panel Cell9;
		private System.Windows.Forms.Panel Cell12;
		private System.Windows.Forms.Panel Cell8;
		private System.Windows.Forms.Panel Cell10;
		private System.Windows.Forms.Panel Cell6;
		private System.Windows.Forms.Panel Cell11;
		private System.Windows.Forms.Panel Cell7;
		private System.Windows.Forms.Panel Cell15;
		private System.Windows.Forms.Panel Cell14;
		
		// The color to paint the background of the control
		private System.Drawing.Color FBackGroundColor;
        // The color of a cell that is illuminated
        private System.Drawing.Color FOnColor;

        // The color of a cell that is unilluminated
        private System.Drawing.Color FOffColor;

        /// <summary>
        /// Backing delegate for the OnRuleChange event; every CellNOn setter invokes it after a
        /// null check, so it stays null until a handler is added.
        /// </summary>
        private RuleChangeEvent FOnRuleChange;
        /// <summary>
        /// Add and remove only forward to FOnRuleChange, so subscribers are called in the order
        /// they were added each time any cell property is assigned.
        /// </summary>
        public event RuleChangeEvent OnRuleChange
        {
            add
            {
               FOnRuleChange+=value;
            }

            remove
            {
               FOnRuleChange-=value;
            }
        }
		
        // This is the ON/OFF status of the cell illuminators
        private bool FCell1On;
        /// <summary>
        /// All flags start false, the bool default, while InitializeComponent paints every panel
        /// black, so a panel only reflects its flag once its CellNOn setter has run.
        /// </summary>
        private bool FCell2On;
        private bool FCell3On;
        private bool FCell4On;
        private bool FCell5On;
        private bool FCell6On;
        private bool FCell7On;
        private bool FCell8On;
        private bool FCell9On;
        private bool FCell10On;
        private bool FCell11On;
        private bool FCell12On;
        private bool FCell13On;
        private bool FCell14On;
        private bool FCell15On;
        private bool FCell16On;
        
        		
		// This sets the background color
		public System.Drawing.Color BackGroundColor
		{
			get
			{
				return FBackGroundColor;
			}
			
			set
			{
				// Only the field is kept here; until this setter runs, the getter returns the
				// default Color even though InitializeComponent sets BackColor to Gainsboro.
				FBackGroundColor = value;
				this.BackColor = FBackGroundColor;
			}
		}
		// This sets the color of illuminated cells
        public System.Drawing.Color OnColor
        {
            get { return FOnColor; }

            set
            {
                // The field must be stored before the repaint pass below, because each cell setter
                // reads the OnColor property to pick its paint.
                FOnColor = value;
                
                // Assigning each cell property to itself runs its setter, which repaints the
                // panel. Each of these sixteen assignments also raises OnRuleChange, so one colour
                // change notifies subscribers sixteen times although no cell state changes.
                Cell1On = Cell1On;
                Cell2On = Cell2On;
                Cell3On = Cell3On;
                Cell4On = Cell4On;
                Cell5On = Cell5On;
                Cell6On = Cell6On;
                Cell7On = Cell7On;
                Cell8On = Cell8On;
                Cell9On = Cell9On;
                Cell10On = Cell10On;
                Cell11On = Cell11On;
                Cell12On = Cell12On;
                Cell13On = Cell13On;
                Cell14On = Cell14On;
                Cell15On = Cell15On;
                Cell16On = Cell16On;

            }
        }
		// This sets the color of unilluminated cells
        public System.Drawing.Color OffColor
        {
            get { return FOffColor; }

            set
            {
                // Same order as OnColor: store the colour first, then reassign every cell so unlit
                // panels pick up the new OffColor.
                FOffColor = value;
                
                Cell1On = Cell1On;
                Cell2On = Cell2On;
                Cell3On = Cell3On;
                Cell4On = Cell4On;
                Cell5On = Cell5On;
                Cell6On = Cell6On;
                Cell7On = Cell7On;
                Cell8On = Cell8On;
                Cell9On = Cell9On;
                Cell10On = Cell10On;
                Cell11On = Cell11On;
                Cell12On = Cell12On;
                Cell13On = Cell13On;
                Cell14On = Cell14On;
                Cell15On = Cell15On;
                Cell16On = Cell16On;

            }
        }
		// The Properties get and set the Cells on values
		public bool Cell1On
		{
			
			get
			{
				return FCell1On;
			}
			
			// The flag is stored first and then read back through the getter to choose the paint.
			// OnRuleChange is raised on every assignment, even one that keeps the value unchanged.
			// Cell1 is a corner with no Click handler, so only code reaches this setter.
			set
			{
				FCell1On=value;
				if (Cell1On)
				{
				    Cell1.BackColor = OnColor;
				}
				else
				{
					Cell1.BackColor = OffColor;				
				}
				// Fire the OnRuleChange event
				if (FOnRuleChange!= null)
				{      
				    // The event passes the grid itself, giving a handler access to all sixteen
				    // CellNOn values at once.
				    FOnRuleChange(this);
				}            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell2On
		{
			
			get
			{
				return FCell2On;
			}
			
			set
			{
				// Same store, paint and notify sequence as Cell1On; Cell2 is also driven by
				// Cell2_Click.
				FCell2On=value;
				if (Cell2On)
				{
				    Cell2.BackColor = OnColor;
				}
				else
				{
					Cell2.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell3On
		{
			
			get
			{
				return FCell3On;
			}
			
			set
			{
				FCell3On=value;
				if (Cell3On)
				{
				    Cell3.BackColor = OnColor;
				}
				else
				{
					Cell3.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell4On
		{
			
			get
			{
				return FCell4On;
			}
			
			// Cell4 is the top-right corner with no Click handler, so this setter is the only way
			// its state changes.
			set
			{
				FCell4On=value;
				if (Cell4On)
				{
				    Cell4.BackColor = OnColor;
				}
				else
				{
					Cell4.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell5On
		{
			
			get
			{
				return FCell5On;
			}
			
			set
			{
				FCell5On = value;
				if (Cell5On)
				{
				    Cell5.BackColor = OnColor;
				}
				else
				{
					Cell5.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell6On
		{
			
			get
			{
				return FCell6On;
			}
			
			set
			{
				FCell6On = value;
				if (Cell6On)
				{
				    Cell6.BackColor = OnColor;
				}
				else
				{
					Cell6.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell7On
		{
			
			get
			{
				return FCell7On;
			}
			
			set
			{
				FCell7On=value;
				if (Cell7On)
				{
				    Cell7.BackColor = OnColor;
				}
				else
				{
					Cell7.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell8On
		{
			
			get
			{
				return FCell8On;
			}
			
			set
			{
				FCell8On = value;
				if (Cell8On)
				{
				    Cell8.BackColor = OnColor;
				}
				else
				{
					Cell8.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell9On
		{
			
			get
			{
				return FCell9On;
			}
			
			set
			{
				FCell9On=value;
				if (Cell9On)
				{
				    Cell9.BackColor = OnColor;
				}
				else
				{
					Cell9.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell10On
		{
			
			get
			{
				return FCell10On;
			}
			
			set
			{
				FCell10On=value;
				if (Cell10On)
				{
				    Cell10.BackColor = OnColor;
				}
				else
				{
					Cell10.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell11On
		{
			
			get
			{
				return FCell11On;
			}
			
			set
			{
				FCell11On=value;
				if (Cell11On)
				{
				    Cell11.BackColor = OnColor;
				}
				else
				{
					Cell11.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell12On
		{
			
			get
			{
				return FCell12On;
			}
			
			set
			{
				FCell12On=value;
				if (Cell12On)
				{
				    Cell12.BackColor = OnColor;
				}
				else
				{
					Cell12.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell13On
		{
			
			get
			{
				return FCell13On;
			}
			
			// Cell13 is the bottom-left corner and, like Cell1, Cell4 and Cell16, can only be set
			// from code.
			set
			{
				FCell13On=value;
				if (Cell13On)
				{
				    Cell13.BackColor = OnColor;
				}
				else
				{
					Cell13.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell14On
		{
			
			get
			{
				return FCell14On;
			}
			
			set
			{
				FCell14On=value;
				if (Cell14On)
				{
				    Cell14.BackColor = OnColor;
				}
				else
				{
					Cell14.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell15On
		{
			
			get
			{
				return FCell15On;
			}
			
			set
			{
				FCell15On = value;
				if (Cell15On)
				{
				    Cell15.BackColor = OnColor;
				}
				else
				{
					Cell15.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		// The Properties get and set the Cells on values
		public bool Cell16On
		{
			
			get
			{
				return FCell16On;
			}
			
			// Cell16 is the bottom-right corner; as with every cell, setting it raises
			// OnRuleChange after the panel is repainted.
			set
			{
				FCell16On = value;
				if (Cell16On)
				{
				    Cell16.BackColor = OnColor;
				}
				else
				{
					Cell16.BackColor = OffColor;				
				}
                // Fire the OnRuleChange event
                if (FOnRuleChange!= null)
                {      
                    FOnRuleChange(this);
                }            		
			}
		}
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Only builds and lays out the panels. OnColor, OffColor and BackGroundColor keep default
		/// values until a caller assigns them, so cells painted before then use the default Color.
		/// </summary>
		public AutomataGrid()
		{

			InitializeComponent();

		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose (disposing true);
			// base.Dispose then releases the control and the child controls in its Controls
			// collection.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Designer generated code
		/// <summary>
		/// Method called by the designer to initialize and lay out the controls on the
		/// control surface.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel12 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.Cell1 = new System.Windows.Forms.Panel();
			this.Cell4 = new System.Windows.Forms.Panel();
			this.Cell13 = new System.Windows.Forms.Panel();
			this.Cell16 = new System.Windows.Forms.Panel();
			this.Cell2 = new System.Windows.Forms.Panel();
			this.Cell3 = new System.Windows.Forms.Panel();
			this.Cell5 = new System.Windows.Forms.Panel();
			this.Cell9 = new System.Windows.Forms.Panel();
			this.Cell12 = new System.Windows.Forms.Panel();
			this.Cell8 = new System.Windows.Forms.Panel();
			this.Cell10 = new System.Windows.Forms.Panel();
			this.Cell6 = new System.Windows.Forms.Panel();
			this.Cell11 = new System.Windows.Forms.Panel();
			this.Cell7 = new System.Windows.Forms.Panel();
			this.Cell15 = new System.Windows.Forms.Panel();
			this.Cell14 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panel12
			// 
			this.panel12.Location = new System.Drawing.Point(224, 160);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(60, 60);
			this.panel12.TabIndex = 0;
			// 
			// panel8
			// 
			this.panel8.Location = new System.Drawing.Point(152, 144);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(60, 60);
			this.panel8.TabIndex = 0;
			// 
			// panel7
			// 
			this.panel7.Location = new System.Drawing.Point(80, 144);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(60, 60);
			this.panel7.TabIndex = 0;
			// 
			// Cell1
			// 
			this.Cell1.BackColor = System.Drawing.Color.Black;
			this.Cell1.Cursor = System.Windows.Forms.Cursors.No;
			this.Cell1.Location = new System.Drawing.Point(10, 10);
			this.Cell1.Name = "Cell1";
			this.Cell1.Size = new System.Drawing.Size(20, 20);
			this.Cell1.TabIndex = 0;
			// 
			// Cell4
			// 
			this.Cell4.BackColor = System.Drawing.Color.Black;
			this.Cell4.Cursor = System.Windows.Forms.Cursors.No;
			this.Cell4.Location = new System.Drawing.Point(90, 10);
			this.Cell4.Name = "Cell4";
			this.Cell4.Size = new System.Drawing.Size(20, 20);
			this.Cell4.TabIndex = 1;
			// 
			// Cell13
			// 
			this.Cell13.BackColor = System.Drawing.Color.Black;
			this.Cell13.Cursor = System.Windows.Forms.Cursors.No;
			this.Cell13.Location = new System.Drawing.Point(10, 90);
			this.Cell13.Name = "Cell13";
			this.Cell13.Size = new System.Drawing.Size(20, 20);
			this.Cell13.TabIndex = 2;
			// 
			// Cell16
			// 
			this.Cell16.BackColor = System.Drawing.Color.Black;
			this.Cell16.Cursor = System.Windows.Forms.Cursors.No;
			this.Cell16.Location = new System.Drawing.Point(90, 90);
			this.Cell16.Name = "Cell16";
			this.Cell16.Size = new System.Drawing.Size(20, 20);
			this.Cell16.TabIndex = 3;
			// 
			// Cell2
			// 
			this.Cell2.BackColor = System.Drawing.Color.Black;
			this.Cell2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell2.Location = new System.Drawing.Point(40, 10);
			this.Cell2.Name = "Cell2";
			this.Cell2.Size = new System.Drawing.Size(20, 20);
			this.Cell2.TabIndex = 4;
			this.Cell2.Click += new System.EventHandler(this.Cell2_Click);
			// 
			// Cell3
			// 
			this.Cell3.BackColor = System.Drawing.Color.Black;
			this.Cell3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell3.Location = new System.Drawing.Point(60, 10);
			this.Cell3.Name = "Cell3";
			this.Cell3.Size = new System.Drawing.Size(20, 20);
			this.Cell3.TabIndex = 5;
			this.Cell3.Click += new System.EventHandler(this.Cell3_Click);
			// 
			// Cell5
			// 
			this.Cell5.BackColor = System.Drawing.Color.Black;
			this.Cell5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell5.Location = new System.Drawing.Point(10, 40);
			this.Cell5.Name = "Cell5";
			this.Cell5.Size = new System.Drawing.Size(20, 20);
			this.Cell5.TabIndex = 6;
			this.Cell5.Click += new System.EventHandler(this.Cell5_Click);
			// 
			// Cell9
			// 
			this.Cell9.BackColor = System.Drawing.Color.Black;
			this.Cell9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell9.Location = new System.Drawing.Point(10, 60);
			this.Cell9.Name = "Cell9";
			this.Cell9.Size = new System.Drawing.Size(20, 20);
			this.Cell9.TabIndex = 7;
			this.Cell9.Click += new System.EventHandler(this.Cell9_Click);
			// 
			// Cell12
			// 
			this.Cell12.BackColor = System.Drawing.Color.Black;
			this.Cell12.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell12.Location = new System.Drawing.Point(90, 60);
			this.Cell12.Name = "Cell12";
			this.Cell12.Size = new System.Drawing.Size(20, 20);
			this.Cell12.TabIndex = 9;
			this.Cell12.Click += new System.EventHandler(this.Cell12_Click);
			// 
			// Cell8
			// 
			this.Cell8.BackColor = System.Drawing.Color.Black;
			this.Cell8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell8.Location = new System.Drawing.Point(90, 40);
			this.Cell8.Name = "Cell8";
			this.Cell8.Size = new System.Drawing.Size(20, 20);
			this.Cell8.TabIndex = 8;
			this.Cell8.Click += new System.EventHandler(this.Cell8_Click);
			// 
			// Cell10
			// 
			this.Cell10.BackColor = System.Drawing.Color.Black;
			this.Cell10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell10.Location = new System.Drawing.Point(40, 60);
			this.Cell10.Name = "Cell10";
			this.Cell10.Size = new System.Drawing.Size(20, 20);
			this.Cell10.TabIndex = 11;
			this.Cell10.Click += new System.EventHandler(this.Cell10_Click);
			// 
			// Cell6
			// 
			this.Cell6.BackColor = System.Drawing.Color.Black;
			this.Cell6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell6.Location = new System.Drawing.Point(40, 40);
			this.Cell6.Name = "Cell6";
			this.Cell6.Size = new System.Drawing.Size(20, 20);
			this.Cell6.TabIndex = 10;
			this.Cell6.Click += new System.EventHandler(this.Cell6_Click);
			// 
			// Cell11
			// 
			this.Cell11.BackColor = System.Drawing.Color.Black;
			this.Cell11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell11.Location = new System.Drawing.Point(60, 60);
			this.Cell11.Name = "Cell11";
			this.Cell11.Size = new System.Drawing.Size(20, 20);
			this.Cell11.TabIndex = 13;
			this.Cell11.Click += new System.EventHandler(this.Cell11_Click);
			// 
			// Cell7
			// 
			this.Cell7.BackColor = System.Drawing.Color.Black;
			this.Cell7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell7.Location = new System.Drawing.Point(60, 40);
			this.Cell7.Name = "Cell7";
			this.Cell7.Size = new System.Drawing.Size(20, 20);
			this.Cell7.TabIndex = 12;
			this.Cell7.Click += new System.EventHandler(this.Cell7_Click);
			// 
			// Cell15
			// 
			this.Cell15.BackColor = System.Drawing.Color.Black;
			this.Cell15.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell15.Location = new System.Drawing.Point(60, 90);
			this.Cell15.Name = "Cell15";
			this.Cell15.Size = new System.Drawing.Size(20, 20);
			this.Cell15.TabIndex = 15;
			this.Cell15.Click += new System.EventHandler(this.Cell15_Click);
			// 
			// Cell14
			// 
			this.Cell14.BackColor = System.Drawing.Color.Black;
			this.Cell14.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell14.Location = new System.Drawing.Point(40, 90);
			this.Cell14.Name = "Cell14";
			this.Cell14.Size = new System.Drawing.Size(20, 20);
			this.Cell14.TabIndex = 14;
			this.Cell14.Click += new System.EventHandler(this.Cell14_Click);
			// 
			// AutomataGrid
			// 
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.Controls.Add(this.Cell15);
			this.Controls.Add(this.Cell14);
			this.Controls.Add(this.Cell11);
			this.Controls.Add(this.Cell7);
			this.Controls.Add(this.Cell10);
			this.Controls.Add(this.Cell6);
			this.Controls.Add(this.Cell12);
			this.Controls.Add(this.Cell8);
			this.Controls.Add(this.Cell9);
			this.Controls.Add(this.Cell5);
			this.Controls.Add(this.Cell3);
			this.Controls.Add(this.Cell2);
			this.Controls.Add(this.Cell16);
			this.Controls.Add(this.Cell13);
			this.Controls.Add(this.Cell4);
			this.Controls.Add(this.Cell1);
			this.Name = "AutomataGrid";
			this.Size = new System.Drawing.Size(120, 120);
			this.Load += new System.EventHandler(this.UserControl_Load);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Attached to Load by InitializeComponent and empty, so loading the control leaves every
		/// panel black and every flag false.
		/// </summary>
		private void UserControl_Load(object sender, System.EventArgs e)
		{

		}


        /// <summary>
        /// The toggle goes through the Cell2On setter, so the panel is repainted and OnRuleChange
        /// fires first. OnClick then raises this control's Click event, because a click on a child
        /// panel raises only that panel's own Click. Example: with Cell2 off, a click sets Cell2On
        /// true, paints Cell2 with OnColor, notifies OnRuleChange, then raises Click.
        /// </summary>
        private void Cell2_Click(object sender, System.EventArgs e)
        {
            this.Cell2On = !this.Cell2On;
            this.OnClick(e);
        }

        /// <summary>
        /// Same toggle-then-Click sequence as Cell2_Click, for the second top-row cell.
        /// </summary>
        private void Cell3_Click(object sender, System.EventArgs e)
        {
            this.Cell3On = !this.Cell3On;
            this.OnClick(e);
        }

        /// <summary>
        /// Cell5 opens the second row; its toggle repaints the panel and raises OnRuleChange before
        /// Click.
        /// </summary>
        private void Cell5_Click(object sender, System.EventArgs e)
        {
            this.Cell5On = !this.Cell5On;
            this.OnClick(e);
        }

        /// <summary>
        /// Cell6 is one of the four touching middle cells; the handler behaves like Cell2_Click.
        /// </summary>
        private void Cell6_Click(object sender, System.EventArgs e)
        {
            this.Cell6On = !this.Cell6On;
            this.OnClick(e);
        }

        private void Cell7_Click(object sender, System.EventArgs e)
        {
            this.Cell7On = !this.Cell7On;
            this.OnClick(e);
        }

        /// <summary>
        /// Cell8 ends the second row at x 90; it follows the same toggle and notify order.
        /// </summary>
        private void Cell8_Click(object sender, System.EventArgs e)
        {
            this.Cell8On = !this.Cell8On;
            this.OnClick(e);
        }

        /// <summary>
        /// Cell9 opens the third row at y 60; same pattern as the other handlers.
        /// </summary>
        private void Cell9_Click(object sender, System.EventArgs e)
        {
            this.Cell9On = !this.Cell9On;
            this.OnClick(e);
        }

        private void Cell10_Click(object sender, System.EventArgs e)
        {
            this.Cell10On = !this.Cell10On;
            this.OnClick(e);
        }

        private void Cell11_Click(object sender, System.EventArgs e)
        {
            this.Cell11On = !this.Cell11On;
            this.OnClick(e);
        }

        /// <summary>
        /// Cell12 ends the third row; after this the only handled cells left are the two middle
        /// ones of the bottom row.
        /// </summary>
        private void Cell12_Click(object sender, System.EventArgs e)
        {
            this.Cell12On = !this.Cell12On;
            this.OnClick(e);
        }


        /// <summary>
        /// The bottom row has handlers only for its middle cells, 14 and 15, because its corners 13
        /// and 16 are not clickable.
        /// </summary>
        private void Cell14_Click(object sender, System.EventArgs e)
        {
            this.Cell14On = !this.Cell14On;
            this.OnClick(e);
        }

        /// <summary>
        /// Last handler: it flips Cell15, repaints it, notifies OnRuleChange, then forwards the
        /// click as the control's Click event.
        /// </summary>
        private void Cell15_Click(object sender, System.EventArgs e)
        {
            this.Cell15On = !this.Cell15On;
            this.OnClick(e);
        }


    } 
}
