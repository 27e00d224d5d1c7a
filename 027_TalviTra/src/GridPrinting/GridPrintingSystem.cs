/*
 * Print-previews a DevExpress GridControl with a page header holding an optional icon, a title and
 * the date, and a footer with "Pagina x di y". The constructor hides the margin, RTF-export and
 * watermark commands and locks toolbar customisation. Setting Grid creates a fresh
 * PrintableComponentLink. Assigning it through InternalLink hooks the header and footer handlers.
 * PrintPreview returns without doing anything until Grid has been set. Title, TitleFont and
 * TitleIcon are read only while the document is built, so they must be set before PrintPreview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

namespace TalviTra.GridPrinting
{
	public class GridPrintingSystem 
	{
		PrintableComponentLink link;
		GridControl grid;
		PrintingSystem printingSystem;
		Image titleIcon;
		Font titleFont;
		string title;

		public GridPrintingSystem() 
		{
			printingSystem = new PrintingSystem();
			printingSystem.SetCommandVisibility(PrintingSystemCommand.LeftMargin,
				CommandVisibility.None);
			printingSystem.SetCommandVisibility(PrintingSystemCommand.Margins,
				CommandVisibility.None);
			printingSystem.SetCommandVisibility(PrintingSystemCommand.TopMargin,
				CommandVisibility.None);
			printingSystem.SetCommandVisibility(PrintingSystemCommand.ExportRtf,
				CommandVisibility.None);
			printingSystem.SetCommandVisibility(PrintingSystemCommand.Watermark,
				CommandVisibility.None);

			printingSystem.PreviewFormEx.PrintBarManager.AllowCustomization = false;
			printingSystem.PreviewFormEx.PrintBarManager.AllowQuickCustomization = false;
			// Removes the third top-level menu entry, which needs at least three entries to exist.
			printingSystem.PreviewFormEx.PrintBarManager.MainMenu.ItemLinks.Remove(
				printingSystem.PreviewFormEx.PrintBarManager.MainMenu.ItemLinks[2]);
		}

		public string Title 
		{
			get { return title; }
			set { title = value; }
		}

		public Font TitleFont 
		{
			get { return titleFont; }
			set { titleFont = value; }
		}	

		public Image TitleIcon 
		{
			get { return titleIcon; }
			set { titleIcon = value; }
		}
		

		/// <summary>
		/// Each assignment replaces the link, so the header and footer handlers are tied to the
		/// newest grid only.
		/// </summary>
		public GridControl Grid 
		{
			get { return grid; }
			set {
				grid = value;
				InternalLink = new PrintableComponentLink();
				InternalLink.Component = grid;
			}
		}

		/// <summary>
		/// The value must be non-null, because its events are subscribed at once.
		/// </summary>
		protected PrintableComponentLink InternalLink 
		{
			get { return link; }
			set { 
				link = value;
				link.CreateMarginalHeaderArea += new CreateAreaEventHandler(CreateMarginalHeaderArea);
				link.CreateMarginalFooterArea += new CreateAreaEventHandler(CreateMarginalFooterArea);
			}
		}

		/// <summary>
		/// Builds the document before applying the default printer settings and then opens the
		/// preview modally over owner.
		/// </summary>
		public void PrintPreview(IWin32Window owner)
		{
			if(InternalLink == null) return;				
			InternalLink.CreateDocument(printingSystem);		
			printingSystem.PageSettings.AssignDefaultPrinterSettings();
			printingSystem.PreviewFormEx.ShowDialog(owner);	
		}

		void CreateMarginalHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e) 
		{
			if(TitleFont != null) 
			{				
				// The header's base font is the title font scaled down, e.g. an 18 pt title gives
				// 12 pt for the date line.
				e.Graph.Font = new Font(TitleFont.FontFamily, TitleFont.SizeInPoints / 1.5f);
			}
			CreateTitleIconBrick(e.Graph);
			CreateTitleBrick(e.Graph);
			CreateDateTimeBrick(e.Graph);
		}

		void CreateMarginalFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e) 
		{
			CreatePageNumberBrick(e.Graph);
		}

		void CreateDateTimeBrick(BrickGraphics graph) 
		{
			SizeF titleSize = MeasureWithFont(Title, graph, TitleFont);
			// The date sits 20 units below the measured title. The zero width is widened by
			// AutoWidth.
			RectangleF rec = new RectangleF(0, titleSize.Height + 20, 0, graph.Font.Height);

			// Create a new PageInfoBrick with date/time information.
			PageInfoBrick pageInfoBrick = 
				graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime, 
				"{0:d}", Color.Black, rec, BorderSide.None);

			// Create the date/time brick below the report title,
			// aligned to the near side of the client area.
			pageInfoBrick.Alignment = BrickAlignment.Near;
			pageInfoBrick.AutoWidth = true;			
		}

		void CreatePageNumberBrick(BrickGraphics graph) 
		{	
			// Placed at the top of the footer area with the current font's height. Center
			// alignment spreads it across the page width.
			RectangleF rec = new RectangleF(0, 0, 0, graph.Font.Height);
			PageInfoBrick pageNumberBrick = 
				graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.NumberOfTotal,
				"Pagina {0} di {1}", Color.Black, rec, BorderSide.None);

			// Create the page number brick at the bottom of the report.
			// Set the brick's alignment to show the number in the bottom center.
			pageNumberBrick.Alignment = BrickAlignment.Center;
			pageNumberBrick.AutoWidth = true;
		}

		void CreateTitleIconBrick(BrickGraphics graph) 
		{
			if(TitleIcon == null) return;
			// Drawn at the header origin at its natural size. CreateTitleBrick shifts the title
			// right by this width.
			RectangleF rec = new RectangleF(0, 0, TitleIcon.Width, TitleIcon.Height);
			graph.DrawImage(TitleIcon, rec, BorderSide.None, Color.Transparent);
		}

		void CreateTitleBrick(BrickGraphics graph) 
		{
			if(Title == null || Title == string.Empty) return;
			SizeF titleSize = MeasureWithFont(Title, graph, TitleFont);
			// With no icon, the title starts at x = 0. With a 32-pixel icon, it starts at x = 32.
			float iconWidth = TitleIcon != null ? TitleIcon.Width : 0;
			RectangleF rec = new RectangleF(iconWidth, 0, titleSize.Width, titleSize.Height);

			// Create the report title
			TextBrick reportTitle = graph.DrawString(Title, Color.Black, rec, BorderSide.None);
			if(TitleFont != null) 
			{
				reportTitle.Font = TitleFont;
			}			
		}

		/// <summary>
		/// Swaps in the given font only for the measurement and then restores the previous font, so
		/// later bricks keep the header font.
		/// </summary>
		SizeF MeasureWithFont(string stringValue, BrickGraphics graph, Font font) 
		{
			Font cFont = graph.Font;
			if(font != null) graph.Font = font;
			SizeF res = graph.MeasureString(stringValue);
			graph.Font = cFont;
			return res;
		}
	}
}
