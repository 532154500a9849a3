/*
 * A WinForms control that shows four clickable square panels at the corners of a 120 by 120 area
 * and keeps an on/off flag for each. A click on a panel flips that panel's flag through its
 * CellNOn property. That setter repaints the panel with OnColor or OffColor and raises
 * OnRuleChange, and the click is then passed on as the control's own Click event. Changing OnColor
 * or OffColor repaints all four panels by assigning each flag to itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FractalLib
{
	/// <summary>
	/// Handler type for OnRuleChange; Sender is the control whose cell flag was set.
	/// </summary>
	public delegate void RuleChangeEvent(object Sender); 

	/// <summary>
	/// three x three panel that displays the next cell to be changed (based on the rule set). Allows
	/// changes to be made. Uses the "OnColor" and "OffColor" fields to draw the cell (solved or unsolved) as solved if the 
	/// value is "on" else as unsolved.
	/// </summary>
	public class AutomataCornerSelect : System.Windows.Forms.UserControl
	{
		#region Constructor(s)
		public AutomataCornerSelect()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion
		#region Methods
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Cell4 = new System.Windows.Forms.Panel();
			this.Cell3 = new System.Windows.Forms.Panel();
			this.Cell2 = new System.Windows.Forms.Panel();
			this.Cell1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// Cell4
			// 
			this.Cell4.BackColor = System.Drawing.Color.Black;
			this.Cell4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell4.Location = new System.Drawing.Point(90, 90);
			this.Cell4.Name = "Cell4";
			this.Cell4.Size = new System.Drawing.Size(20, 20);
			this.Cell4.TabIndex = 7;
			this.Cell4.Click += new System.EventHandler(this.Cell4_Click);
			// 
			// Cell3
			// 
			this.Cell3.BackColor = System.Drawing.Color.Black;
			this.Cell3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell3.Location = new System.Drawing.Point(10, 90);
			this.Cell3.Name = "Cell3";
			this.Cell3.Size = new System.Drawing.Size(20, 20);
			this.Cell3.TabIndex = 6;
			this.Cell3.Click += new System.EventHandler(this.Cell3_Click);
			// 
			// Cell2
			// 
			this.Cell2.BackColor = System.Drawing.Color.Black;
			this.Cell2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell2.Location = new System.Drawing.Point(90, 10);
			this.Cell2.Name = "Cell2";
			this.Cell2.Size = new System.Drawing.Size(20, 20);
			this.Cell2.TabIndex = 5;
			this.Cell2.Click += new System.EventHandler(this.Cell2_Click);
			// 
			// Cell1
			// 
			this.Cell1.BackColor = System.Drawing.Color.Black;
			this.Cell1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cell1.Location = new System.Drawing.Point(10, 10);
			this.Cell1.Name = "Cell1";
			this.Cell1.Size = new System.Drawing.Size(20, 20);
			this.Cell1.TabIndex = 4;
			this.Cell1.Click += new System.EventHandler(this.Cell1_Click);
			// 
			// AutomataCornerSelect
			// 
			this.Controls.Add(this.Cell4);
			this.Controls.Add(this.Cell3);
			this.Controls.Add(this.Cell2);
			this.Controls.Add(this.Cell1);
			this.Name = "AutomataCornerSelect";
			this.Size = new System.Drawing.Size(120, 120);
			this.Load += new System.EventHandler(this.AutomataCornerSelect_Load);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		#region Event Handlers
		/// <summary>
		/// Raised by every CellNOn setter, including the self-assignments in the color setters, so
		/// one OnColor or OffColor change fires it four times.
		/// </summary>
		public event RuleChangeEvent OnRuleChange; 

		private void AutomataCornerSelect_Load(object sender, System.EventArgs e)
		{
		
		}

		private void Cell4_Click(object sender, System.EventArgs e)
		{
			// Toggling through the property rather than the field is what repaints the panel and
			// raises OnRuleChange, before the Click event below.
			Cell4On = !Cell4On;
			// Raises the control's own Click event with the panel's arguments, so listeners on the
			// control see clicks on any of the four panels.
			OnClick(e);
		}

		private void Cell1_Click(object sender, System.EventArgs e)
		{
			Cell1On = !Cell1On;
			OnClick(e);
		}

		private void Cell2_Click(object sender, System.EventArgs e)
		{
			Cell2On = !Cell2On;
			OnClick(e);
		}

		private void Cell3_Click(object sender, System.EventArgs e)
		{
			Cell3On = !Cell3On; 
			OnClick(e);
		}
		#endregion

		#region Properties
		public Color BackGroundColor
		{
			get 
			{ 
				return FBackGroundColor; 
			}
			set 
			{
				FBackGroundColor = value;
				// The getter returns the stored field, not BackColor, so a BackColor set directly
				// elsewhere is not reflected here.
				this.BackColor = FBackGroundColor; 
			}
		}
		public Color OnColor
		{
			get 
			{ 
				return FOnColor; 
			}
			set 
			{
				FOnColor = value;
				// Assigning a flag to itself keeps its value but reruns the setter, recoloring
				// that panel with the new color.
				Cell1On = Cell1On;
				Cell2On = Cell2On;
				Cell3On = Cell3On; 
				Cell4On = Cell4On; 
			}
		}
		public Color OffColor
		{
			get 
			{ 
				return FOffColor; 
			}
			set 
			{
				FOffColor = value;
				Cell1On = Cell1On;
				Cell2On = Cell2On;
				Cell3On = Cell3On; 
				Cell4On = Cell4On; 
			}
		}
		public bool Cell1On
		{
			get 
			{ 
				return FCell1On;
			}
			set 
			{
				// Until a setter runs, each panel keeps the Black set in InitializeComponent;
				// OnColor and OffColor start as Color.Empty if no color was set first.
				FCell1On = value;
				if (Cell1On)
				{
					Cell1.BackColor = OnColor;
				}
				else
				{
					Cell1.BackColor = OffColor;
				}
				// Without subscribers the setter only repaints.
				if (OnRuleChange != null)
					OnRuleChange(this); 
			}
		}
		public bool Cell2On
		{
			get 
			{ 
				return FCell2On;
			}
			set 
			{
				FCell2On = value;
				if (Cell2On)
				{
					Cell2.BackColor = OnColor;
				}
				else
				{
					Cell2.BackColor = OffColor;
				}
				if (OnRuleChange != null)
					OnRuleChange(this); 
			}
		}
		public bool Cell3On
		{
			get 
			{ 
				return FCell3On;
			}
			set 
			{
				FCell3On = value;
				if (Cell3On)
				{
					Cell3.BackColor = OnColor;
				}
				else
				{
					Cell3.BackColor = OffColor;
				}
				if (OnRuleChange != null)
					OnRuleChange(this); 
			}
		}
		public bool Cell4On
		{
			get 
			{ 
				return FCell4On;
			}
			set 
			{
				FCell4On = value;
				if (Cell4On)
				{
					Cell4.BackColor = OnColor;
				}
				else
				{
					Cell4.BackColor = OffColor;
				}
				if (OnRuleChange != null)
					OnRuleChange(this); 
			}
		}
		#endregion

		#region Instance Variables

		private System.Drawing.Color FBackGroundColor;

		private System.Drawing.Color FOnColor;

		private System.Drawing.Color FOffColor;

		private bool FCell1On;

		private bool FCell2On;

		private bool FCell3On;

		private bool FCell4On;

		/// <summary>
		/// Placed in InitializeComponent at 20 by 20 each: Cell1 top-left (10,10), Cell2 top-right
		/// (90,10), Cell3 bottom-left (10,90), Cell4 bottom-right (90,90).
		/// </summary>
		private System.Windows.Forms.Panel Cell4;

		private System.Windows.Forms.Panel Cell3;

		private System.Windows.Forms.Panel Cell2;

		private System.Windows.Forms.Panel Cell1;

		/// <summary>
		/// Not assigned by InitializeComponent, so the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion
       
       
	}
}
