// Stand-in for ComponentOne C1.Win.C1TrueDBGrid layouts (LoadLayout/SaveLayout/PropBag): the grid's
// settings, named styles and columns written to and read back from a small XML document:
//   <GridLayout><Grid RowHeight=".." .../><Styles><Style Name="Normal" Font=".." .../></Styles>
//   <Columns><Column DataField=".." Caption=".." NumberFormat=".." Width=".." Visible=".." Locked=".."/></Columns></GridLayout>
// Every part is optional; a layout without <Columns> leaves the grid's columns as they are.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;

namespace C1.Win.C1TrueDBGrid
{
    internal static class GridLayout
    {
        public static void Load(C1TrueDBGrid grid, TextReader reader)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(reader);
            XmlElement root = doc.DocumentElement;
            // Only a document whose root element is GridLayout is read, so a layout file written
            // by the ComponentOne grid, which uses its own XML structure, is refused here with a
            // FormatException.
            if (root == null || root.Name != "GridLayout") throw new FormatException("Not a grid layout.");

            XmlElement g = root["Grid"];
            if (g != null)
            {
                if (g.HasAttribute("RowHeight")) grid.RowHeight = Int(g, "RowHeight");
                if (g.HasAttribute("RecordSelectorWidth")) grid.RecordSelectorWidth = Int(g, "RecordSelectorWidth");
                if (g.HasAttribute("FilterBar")) grid.FilterBar = Bool(g, "FilterBar");
                if (g.HasAttribute("GroupByAreaVisible")) grid.GroupByAreaVisible = Bool(g, "GroupByAreaVisible");
                if (g.HasAttribute("ColumnFooters")) grid.ColumnFooters = Bool(g, "ColumnFooters");
                if (g.HasAttribute("MarqueeStyle")) grid.MarqueeStyle = (MarqueeEnum)Enum.Parse(typeof(MarqueeEnum), g.GetAttribute("MarqueeStyle"));
                if (g.HasAttribute("ColumnCaptionHeight")) grid.Splits[0].ColumnCaptionHeight = Int(g, "ColumnCaptionHeight");
            }

            XmlElement styles = root["Styles"];
            if (styles != null)
            {
                foreach (XmlElement s in styles.GetElementsByTagName("Style"))
                    ReadStyle(s, grid.Styles[s.GetAttribute("Name")]);
            }

            XmlElement cols = root["Columns"];
            if (cols != null)
            {
                List<C1DataColumn> list = new List<C1DataColumn>();
                List<int> widths = new List<int>();
                List<bool> vis = new List<bool>(), locks = new List<bool>();
                foreach (XmlElement c in cols.GetElementsByTagName("Column"))
                {
                    C1DataColumn dc = new C1DataColumn(c.GetAttribute("Caption"), c.GetAttribute("DataField"), null);
                    dc.NumberFormat = c.GetAttribute("NumberFormat");
                    dc.FooterText = c.GetAttribute("FooterText");
                    list.Add(dc);
                    widths.Add(c.HasAttribute("Width") ? Int(c, "Width") : 100);
                    vis.Add(!c.HasAttribute("Visible") || Bool(c, "Visible"));
                    locks.Add(c.HasAttribute("Locked") && Bool(c, "Locked"));
                }
                grid.SetColumns(list, widths, vis, locks);
            }
        }

        public static void Save(C1TrueDBGrid grid, TextWriter writer)
        {
            XmlWriterSettings set = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(writer, set))
            {
                w.WriteStartElement("GridLayout");
                w.WriteStartElement("Grid");
                w.WriteAttributeString("RowHeight", grid.RowHeight.ToString(CultureInfo.InvariantCulture));
                w.WriteAttributeString("RecordSelectorWidth", grid.RecordSelectorWidth.ToString(CultureInfo.InvariantCulture));
                w.WriteAttributeString("FilterBar", grid.FilterBar.ToString());
                w.WriteAttributeString("GroupByAreaVisible", grid.GroupByAreaVisible.ToString());
                w.WriteAttributeString("ColumnFooters", grid.ColumnFooters.ToString());
                w.WriteAttributeString("MarqueeStyle", grid.MarqueeStyle.ToString());
                w.WriteEndElement();

                w.WriteStartElement("Styles");
                foreach (Style s in grid.Styles)
                {
                    w.WriteStartElement("Style");
                    w.WriteAttributeString("Name", s.Name);
                    if (s.HasFont) w.WriteAttributeString("Font", TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(s.Font));
                    if (!s.BackColor.IsEmpty) w.WriteAttributeString("BackColor", ColorTranslator.ToHtml(s.BackColor));
                    if (!s.ForeColor.IsEmpty) w.WriteAttributeString("ForeColor", ColorTranslator.ToHtml(s.ForeColor));
                    w.WriteAttributeString("HorizontalAlignment", s.HorizontalAlignment.ToString());
                    w.WriteAttributeString("VerticalAlignment", s.VerticalAlignment.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                w.WriteStartElement("Columns");
                foreach (C1DataColumn dc in grid.Columns)
                {
                    // Widths, visibility and locking come from the first split's display columns
                    // only, and Load sets only that split's ColumnCaptionHeight. ComponentOne
                    // layouts keep these settings for every split.
                    C1DisplayColumn d = grid.Splits[0].DisplayColumns[dc];
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("DataField", dc.DataField);
                    w.WriteAttributeString("Caption", dc.Caption);
                    w.WriteAttributeString("NumberFormat", dc.NumberFormat);
                    w.WriteAttributeString("FooterText", dc.FooterText);
                    w.WriteAttributeString("Width", d.Width.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("Visible", d.Visible.ToString());
                    w.WriteAttributeString("Locked", d.Locked.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        private static void ReadStyle(XmlElement e, Style s)
        {
            if (e.HasAttribute("Font")) s.Font = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(e.GetAttribute("Font"));
            if (e.HasAttribute("BackColor")) s.BackColor = ColorTranslator.FromHtml(e.GetAttribute("BackColor"));
            if (e.HasAttribute("ForeColor")) s.ForeColor = ColorTranslator.FromHtml(e.GetAttribute("ForeColor"));
            if (e.HasAttribute("HorizontalAlignment")) s.HorizontalAlignment = (AlignHorzEnum)Enum.Parse(typeof(AlignHorzEnum), e.GetAttribute("HorizontalAlignment"));
            if (e.HasAttribute("VerticalAlignment")) s.VerticalAlignment = (AlignVertEnum)Enum.Parse(typeof(AlignVertEnum), e.GetAttribute("VerticalAlignment"));
            if (e.HasAttribute("WrapText")) s.WrapText = Bool(e, "WrapText");
        }

        private static int Int(XmlElement e, string a) { return int.Parse(e.GetAttribute(a), CultureInfo.InvariantCulture); }
        private static bool Bool(XmlElement e, string a) { return bool.Parse(e.GetAttribute(a)); }
    }
}
