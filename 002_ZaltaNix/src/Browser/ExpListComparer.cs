/*
 * Orders the rows of a Windows Forms list by one column, for any sort that accepts an IComparer.
 * Compare casts both arguments to ExpListItem, reads the text of the chosen column's subitem and
 * picks a rule. Items grouped by Type in the My Computer view are ranked by kind. Otherwise blank
 * text is handled first, folders are split from files when ungrouped, and then a size, date,
 * numeric or plain string rule applies by column type. Column, order and view flags are set only
 * in the constructor, so a change to any of them needs a new comparer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaNix.Browser
{
    internal class ExpListComparer : IComparer
    {
        /// <summary>
        /// Supplies both the subitem index whose text is compared and the column type that selects
        /// the comparison rule.
        /// </summary>
        private ExpListColumn m_column;
        private SortOrder m_sortOrder;
        /// <summary>
        /// Only matters together with m_grouped and a Type column, where it sends the comparison to
        /// CompareMyComputer.
        /// </summary>
        private bool m_isMyComputer;
        /// <summary>
        /// When false, folders and non-folders are separated before the column value is looked at.
        /// </summary>
        private bool m_grouped;

        internal ExpListComparer(ExpListColumn column, SortOrder sortOrder, bool isMyComputer, bool grouped)
        {
            this.m_column = column;
            this.m_sortOrder = sortOrder;
            this.m_isMyComputer = isMyComputer;
            this.m_grouped = grouped;
        }

        public int Compare(object x, object y)
        {
            ExpListItem itemX;
            ExpListItem itemY;
            string textX;
            string textY;
            int result;
            itemX = (ExpListItem)x;
            itemY = (ExpListItem)y;
            // This path ignores the subitem text entirely and ranks the two items by what kind of
            // shell item they are.
            if ((this.m_isMyComputer && this.m_grouped) && (this.m_column.ColumnType == ExpListColumnType.Type))
            {
                return this.CompareMyComputer(itemX.CShItem, itemY.CShItem);
            }
            textX = itemX.SubItems[this.m_column.Index].Text;
            textY = itemY.SubItems[this.m_column.Index].Text;
            // Identical text returns 0 before any other check, so two items showing the same size
            // text tie even if their lengths differ.
            if (textX == textY)
            {
                result = 0;
            }
            else if(textX == "" && textY != "")
            {
                    // Blank text sorts after non-blank text when ascending and before it when
                    // descending.
                    if(this.m_sortOrder == SortOrder.Ascending)
                    {
                        result = 1;
                    }
                    else
                    {
                    result = -1;
                    }
            }
            else if(textY == "" && textX != "")
            {
                    // Mirrors the previous branch with the blank value on the other side.
                    if(this.m_sortOrder == SortOrder.Ascending)
                    {
                        result = -1;
                    }
                    else
                    {
                    result = 1;
                    }
            }
            else
            {
                // Ascending puts any folder before any non-folder and descending puts it after,
                // whatever the column. Two folders or two files fall through to the column rule.
                if (!this.m_grouped)
                {
                    if ((itemX.CShItem.IsFolder && !itemY.CShItem.IsFolder))
                    {
                        if (this.m_sortOrder == SortOrder.Ascending)
                        {
                            return -1;
                        }
                        return 1;
                    }
                    if ((itemY.CShItem.IsFolder && !itemX.CShItem.IsFolder))
                    {
                        if (this.m_sortOrder == SortOrder.Ascending)
                        {
                            return 1;
                        }
                        return -1;
                    }
                }
                switch (this.m_column.ColumnType)
                {
                    // Compares CShItem.Length rather than the text and never returns 0. With
                    // lengths 10 and 20 ascending, 10 - 20 < 0 gives -1. Descending, 20 - 10 is
                    // not negative, so the result is 1 and 10 sorts after 20. Equal lengths give
                    // 1.
                    case ExpListColumnType.Size:
                        if (this.m_sortOrder == SortOrder.Ascending)
                        {
                            if ((itemX.CShItem.Length - itemY.CShItem.Length) < 0L)
                            {
                                return -1;
                            }
                        }
                        else if ((itemY.CShItem.Length - itemX.CShItem.Length) < 0L)
                        {
                            return -1;
                        }
                        return 1;

                    case ExpListColumnType.CustomDate:
                    case ExpListColumnType.Modified:
                        {
                            // Text is parsed with Convert.ToDateTime, which uses the current
                            // culture. Any parse failure is replaced by a plain Exception that
                            // escapes Compare and ends the sort.
                            try
                            {
                                DateTime dateX;
                                DateTime dateY;
                                
                                dateX = Convert.ToDateTime(textX);
                                dateY = Convert.ToDateTime(textY);
                                if (this.m_sortOrder == SortOrder.Ascending)
                                {
                                    return DateTime.Compare(dateX, dateY);
                                }
                                return DateTime.Compare(dateY, dateX);
                            }
                            catch (Exception)
                            {
                                throw new Exception("Invalid Date Format.");
                            }
                        }
                    // Uses the same parse-and-compare steps as the Modified case, and reverses the
                    // arguments for descending order.
                    case ExpListColumnType.Created:
                        try
                        {
                            DateTime dateX;
                            DateTime dateY;
                               
                            dateX = Convert.ToDateTime(textX);
                            dateY = Convert.ToDateTime(textY);
                            if (this.m_sortOrder == SortOrder.Ascending)
                            {
                                return DateTime.Compare(dateX, dateY);
                            }
                            return DateTime.Compare(dateY, dateX);
                         }
                         catch (Exception)
                         {
                            throw new Exception("Invalid Date Format.");
                         }
                    case ExpListColumnType.CustomNumeric:
                    {
                        double difference;

                        try
                        {
                            // A failure in either conversion is rethrown with both texts in the
                            // message.
                            difference = Convert.ToDouble(textX) - Convert.ToDouble(textY);
                        }
                        catch (Exception)
                        {
                            throw new Exception("Error comparing " + textX + " and " + textY + ".");
                        }
                        // A zero difference counts as greater, so equal numbers never compare as
                        // 0. For "2.5" against "2.5", ascending returns 1 and descending returns
                        // -1.
                        if (this.m_sortOrder == SortOrder.Ascending)
                        {
                            if (difference >= 0.0)
                            {
                                return 1;
                            }
                            return -1;
                        }
                        if (difference >= 0.0)
                        {
                            return -1;
                        }
                        return 1;
                    }
                }
                // Any other column type uses culture-sensitive string.Compare, with the arguments
                // swapped for descending order.
                if (this.m_sortOrder == SortOrder.Ascending)
                {
                    result = string.Compare(textX, textY);
                }
                else
                {
                    result = string.Compare(textY, textX);
                }
            }
            return result;
        }

        /// <summary>
        /// Ranks ordinary folders 1, local disks 2, removable items 3, network drives 4, and system
        /// folders and everything else 5. IsRemovable is tested before IsDisk, so a removable disk
        /// ranks 3. Equal ranks fall back to comparing TypeName.
        /// </summary>
        private int CompareMyComputer(CShItem itemX, CShItem itemY)
        {
            int rankX;
            int rankY;
            if (itemY.IsRemovable)
            {
                rankY = 3;
            }
            else if (itemY.IsDisk)
            {
                if (itemY.IsNetworkDrive)
                {
                    rankY = 4;
                }
                else
                {
                    rankY = 2;
                }
            }
            else if (itemY.IsFolder)
            {
                if (itemY.TypeName == CShItem.strSystemFolder)
                {
                    rankY = 5;
                }
                else
                {
                    rankY = 1;
                }
            }
            else
            {
                rankY = 5;
            }
            if (itemX.IsRemovable)
            {
                rankX = 3;
            }
            else if (itemX.IsDisk)
            {
                if (itemX.IsNetworkDrive)
                {
                    rankX = 4;
                }
                else
                {
                    rankX = 2;
                }
            }
            else if (itemX.IsFolder)
            {
                if (itemX.TypeName == CShItem.strSystemFolder)
                {
                    rankX = 5;
                }
                else
                {
                    rankX = 1;
                }
            }
            else
            {
                rankX = 5;
            }
            // For a folder (1) against a network drive (4) the difference is -3, so ascending puts
            // the folder first and descending returns 3.
            int rankDifference = rankX - rankY;
            if (this.m_sortOrder == SortOrder.Ascending)
            {
                if (rankDifference == 0)
                {
                    return string.Compare(itemX.TypeName, itemY.TypeName);
                }
                return rankDifference;
            }
            if (this.m_sortOrder == SortOrder.Descending)
            {
                if (rankDifference == 0)
                {
                    return string.Compare(itemY.TypeName, itemX.TypeName);
                }
                return -rankDifference;
            }
            // Reached only when the order is neither Ascending nor Descending, which makes every
            // pair compare equal.
            return 0;
        }
    }
}
