/*
 * Shows the entries of the shared list InterceptorPrototype.m_CustomerPrototype in two read-only
 * grids on two tabs. Entries whose taskPrototype flag is false go to mappingProperty and flagged
 * ones go to databaseProperty. On Load the list is fetched through
 * InterceptorPrototype.ComputeAttribute and both grids are filled; after that every handler
 * changes the list and the grid rows together, matching them by the valuePrototype text held in
 * each row's first column. Buttons and context-menu items on each tab edit, copy, add, delete,
 * clear, start or move entries, and deleting also removes the entry's file under
 * AdapterContainer._BroadcasterContainer. A static field holds the open instance, and the same
 * row-formatting steps are repeated in five places, so a display rule must be changed in every
 * copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using mentor.Adapter;
using mentor.Composer;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Pools;
using mentor.Shared;
using mentor.Visitors;
using mentor.Workers;
using dgvLib = mentor.Pools.PrototypeInterpreterPool;

namespace mentor.Managers
{
    /// <summary>
    /// The form keeps no entry data of its own beyond the grid rows; the entries live in the static
    /// InterceptorPrototype.m_CustomerPrototype list, so every handler reads and writes that list
    /// and then brings the matching grid row in line with it.
    /// </summary>
    internal class ProcessBridgeManager : Form
    {

        /// <summary>
        /// The single instance handed out by CountDescriptor; it is reset to null when that
        /// instance closes, so the next CountDescriptor call builds a new form instead of returning
        /// a disposed one.
        /// </summary>
        private static ProcessBridgeManager _ManagerProperty;

        /// <summary>
        /// Grid for entries whose taskPrototype is false; its first column (named by
        /// CollectWrapper(9678)) holds each entry's valuePrototype, which every handler on this tab
        /// uses to find the entry in the shared list.
        /// </summary>
        internal dgvLib mappingProperty;
        /// <summary>
        /// Context menu attached to mappingProperty; its items call the same handlers as the
        /// buttons on the first tab, so both routes share one implementation.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip _PropertyProperty;
        private System.Windows.Forms.ToolStripMenuItem _MapperProperty;
        private System.Windows.Forms.ToolStripMenuItem m_DescriptorProperty;
        private System.Windows.Forms.ToolStripMenuItem m_StubProperty;
        private System.Windows.Forms.ToolStripMenuItem m_SerializerProperty;
        private System.Windows.Forms.ToolStripMenuItem observerProperty;
        private System.Windows.Forms.ToolStripMenuItem _ParamProperty;
        /// <summary>
        /// Tab control with the mappingProperty tab at index 0 and the databaseProperty tab at
        /// index 1; PrintDescriptor sets SelectedIndex to 0 so the updated row is visible.
        /// </summary>
        private mentor.Visitors.StatusList ruleProperty;
        private System.Windows.Forms.TabPage m_InfoProperty;
        private System.Windows.Forms.TabPage reponseProperty;
        /// <summary>
        /// Grid for entries whose taskPrototype is true; its key column is named by
        /// CollectWrapper(33734), and the column names differ from those of mappingProperty even
        /// though the header texts are shared, so code for this grid must use its own names.
        /// </summary>
        internal dgvLib databaseProperty;
        private System.Windows.Forms.ToolStripMenuItem _ComposerProperty;
        /// <summary>
        /// Context menu attached to databaseProperty; each item calls the same handler as one of
        /// the buttons on the second tab.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip m_RepositoryProperty;
        private System.Windows.Forms.ToolStripMenuItem merchantProperty;
        private System.Windows.Forms.ToolStripMenuItem clientProperty;
        private System.Windows.Forms.ToolStripMenuItem stateProperty;
        private System.Windows.Forms.ToolStripMenuItem _ExpressionProperty;
        /// <summary>
        /// Background worker whose RunWorkerCompleted event runs ChangeDescriptor; nothing in this
        /// class starts it, and as an internal field it can be started from elsewhere in the
        /// assembly.
        /// </summary>
        internal System.ComponentModel.BackgroundWorker tagProperty;
        private System.Windows.Forms.ToolStripMenuItem m_ClassProperty;
        private System.Windows.Forms.Panel _ProcessorProperty;
        private System.Windows.Forms.Button _ContainerProperty;
        private System.Windows.Forms.Button m_CodeProperty;
        private System.Windows.Forms.Button _ErrorProperty;
        private System.Windows.Forms.Button m_PrototypeProperty;
        private System.Windows.Forms.Button m_ParserProperty;
        private System.Windows.Forms.Button _AlgoProperty;
        private System.Windows.Forms.Button templateProperty;
        private System.Windows.Forms.Panel m_AttributeProperty;
        private System.Windows.Forms.Button identifierProperty;
        private System.Windows.Forms.Button m_DicProperty;
        private System.Windows.Forms.Button _ValueProperty;
        private System.Windows.Forms.Button m_WrapperProperty;
        private System.Windows.Forms.Button m_TaskProperty;
        /// <summary>
        /// Columns of mappingProperty, from m_ConsumerProperty to valProperty; each column's Name
        /// set in RateDescriptor is the key that the Cells[...] lookups use, so renaming a column
        /// breaks every row builder that writes to it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ConsumerProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_RulesProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_CandidateProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn setterProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn _PredicateProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn _SystemProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_WatcherProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_RoleProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ThreadProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn _PublisherProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ConfigProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn valProperty;
        /// <summary>
        /// Columns of databaseProperty, from m_StructProperty to _RecordProperty; they mirror the
        /// first grid's columns one for one with the same header texts but different Name keys.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn m_StructProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn refProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ItemProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn _UtilsProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn creatorProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn iteratorProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_TokenProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_DecoratorProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_InitializerProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn _PrinterProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn factoryProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn _RecordProperty;


        /// <summary>
        /// Component container that owns the two context menus (both are built with it as their
        /// container), so disposing it in Dispose also disposes those menus.
        /// </summary>
        private IContainer bridgeProperty = null;

        /// <summary>
        /// Only builds the controls; the shared list is not read until the Load event runs
        /// DestroyDescriptor.
        /// </summary>
        internal ProcessBridgeManager()
        {
            RateDescriptor();
        }

        /// <summary>
        /// Returns the open instance or creates one; the FormClosed handler is attached only to a
        /// newly created instance, so an instance set through ForgotDescriptor does not clear the
        /// field when it closes.
        /// </summary>
        internal static ProcessBridgeManager CountDescriptor()
        {
            if (_ManagerProperty is null)
            {
                _ManagerProperty = new ProcessBridgeManager();
                // Without this handler the static field would keep pointing at a closed, disposed
                // form and the next call would return it.
                _ManagerProperty.FormClosed += new FormClosedEventHandler(VerifyDescriptor);
            }

            return _ManagerProperty;
        }

        /// <summary>
        /// Replaces the stored instance with any form given, including null; no FormClosed handler
        /// is attached here.
        /// </summary>
        internal static void ForgotDescriptor(ProcessBridgeManager spec)
        {
            _ManagerProperty = spec;
        }

        /// <summary>
        /// FormClosed handler for the instance created by CountDescriptor; it clears the static
        /// field so a closed form is never handed out again.
        /// </summary>
        private static void VerifyDescriptor(object init, FormClosedEventArgs result)
        {
            _ManagerProperty = null;
        }

        /// <summary>
        /// Load handler: fetches the list, stores it in the shared field first and then fills both
        /// grids from it, because every other handler searches that field by key rather than the
        /// grid rows.
        /// </summary>
        private void DestroyDescriptor(object asset, EventArgs result)
        {
            InterceptorPrototype.m_CustomerPrototype = InterceptorPrototype.ComputeAttribute();

            ConcatDescriptor(InterceptorPrototype.m_CustomerPrototype);
        }

        /// <summary>
        /// Shown handler wired in RateDescriptor; its body is empty, so showing the form does
        /// nothing beyond what Load did.
        /// </summary>
        private void QueryDescriptor(object first, EventArgs col)
        {
        }

        /// <summary>
        /// Rebuilds both grids from the given list: a first pass adds the entries with
        /// taskPrototype false to mappingProperty, a second pass adds the rest to databaseProperty,
        /// each pass walking the list from its end so the last entry becomes the top row.
        /// </summary>
        private void ConcatDescriptor(List<DicPrototype> setup)
        {
            // Both grids are cleared before the empty-list check, so an empty list still leaves no
            // stale rows behind.
            mappingProperty.Rows.Clear();
            databaseProperty.Rows.Clear();
            // 項目が追加された時、DataGridView に反映
            if ((setup.Count <= 0))
            {
                // Returning here skips the AutoSizeColumnsMode switching below, so the sizing mode
                // stays as it was before the call.
                return;
            }

            // Column auto-sizing is turned off while rows are added so widths are not recalculated
            // after every cell write; the end of the method turns it back on and sizes all columns
            // once.
            mappingProperty.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            databaseProperty.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Walking from Count - 1 down to 0 puts the last list entry in the first row;
            // PrintDescriptor relies on the same order when it inserts a newly appended entry at
            // row 0.
            for (var i = setup.Count - 1; i >= 0; i += -1)
            {
                // Entries flagged taskPrototype are left for the second pass and databaseProperty,
                // so each entry appears in exactly one grid.
                if (setup[i].taskPrototype)
                {
                    continue;
                }

                // Rows.Add returns the new row's index; AllowUserToAddRows is false in
                // RateDescriptor, so there is no placeholder row and the index is the last data
                // row.
                var rw = mappingProperty.Rows.Add();
                // The key column; every later search in this class compares this cell with
                // valuePrototype, so two entries with the same valuePrototype cannot be told
                // apart.
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9678)].Value = setup[i].valuePrototype;
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9698)].Value = setup[i]._RulesPrototype;
                // The status column text depends on wrapperPrototype and, when that is 0, on
                // _ConsumerPrototype: 1 and 2 each get their own text and any other value gets a
                // third, which InsertDescriptor and ChangeDescriptor change by setting the state
                // to 1 or 2.
                if (setup[i].wrapperPrototype == 0)
                {
                    if (setup[i]._ConsumerPrototype == 1)
                    {
                        mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(9752);
                    }
                    else if (setup[i]._ConsumerPrototype == 2)
                    {
                        mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(33580);
                    }
                    else
                    {
                        mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(9742);
                    }
                }

                // A wrapperPrototype of 2 gets its own status text; values other than 0 and 2
                // write nothing, so the status cell stays empty for them.
                if (setup[i].wrapperPrototype == 2)
                {
                    mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(9776);
                }

                // _SystemPrototype is divided by 1024 twice and rounded to three decimals before
                // the unit text is added: 1572864 gives 1.5 and 1234567 gives 1.177; ToString uses
                // the current culture, so the decimal separator follows the user's settings.
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9786)].Value = Math.Round(setup[i]._SystemPrototype / 1024.0F / 1024.0F, 3).ToString() + PublisherConsumer.CollectWrapper(9814);
                // The cell joins AdapterContainer.SearchCode and AdapterContainer.IncludeCode of
                // the same m_PredicatePrototype value with a separator text between them.
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9822)].Value = AdapterContainer.SearchCode(setup[i].m_PredicatePrototype) + PublisherConsumer.CollectWrapper(142) + AdapterContainer.IncludeCode(setup[i].m_PredicatePrototype);
                // Reads the first element of itemPrototype without a count check, so every entry
                // shown here needs at least one item.
                var codeErr = setup[i].itemPrototype[0].m_PredicateError;
                if (setup[i].itemPrototype.Count > 1)
                {
                    // With more than one item the first item's text gets a count between two fixed
                    // texts, so three items give the first item's m_PredicateError, a text, "3"
                    // and a closing text.
                    codeErr = codeErr + PublisherConsumer.CollectWrapper(9986) + setup[i].itemPrototype.Count.ToString() + PublisherConsumer.CollectWrapper(9994);
                }

                var structErr = "";
                var refErr = "";
                var threadErr = "";
                // The range is seeded inverted, codBegin from mdlRunFormula2.SYEndDate and codEnd
                // from mdlRunFormula2.SYBeginDate, so the loop below narrows codBegin to the
                // earliest _WatcherError and widens codEnd to the latest roleError; codBegin can
                // never end later than SYEndDate nor codEnd earlier than SYBeginDate.
                var codBegin = mdlRunFormula2.SYEndDate;
                var codEnd = mdlRunFormula2.SYBeginDate;
                for (var j = 0; j < setup[i].itemPrototype.Count; j++)
                {
                    // Each comparison keeps the current value on a tie and takes the item's date
                    // only when it is strictly earlier (for the start) or strictly later (for the
                    // end).
                    codBegin = codBegin < setup[i].itemPrototype[j]._WatcherError ? codBegin : setup[i].itemPrototype[j]._WatcherError;
                    codEnd = codEnd > setup[i].itemPrototype[j].roleError ? codEnd : setup[i].itemPrototype[j].roleError;
                }

                // Values under 1440 are shown as they are with one unit text; a structPrototype of
                // 60 shows as 60 followed by that text, and the default 1.0 from PostDescriptor
                // shows as 1.
                if (setup[i].structPrototype < 1440.0F)
                {
                    structErr = structErr + setup[i].structPrototype + PublisherConsumer.CollectWrapper(18438);
                }
                else
                {
                    // From 1440 up the value is divided by 1440 and rounded to a whole number with
                    // another unit text: 3000 gives 2.08 and so 2; Math.Round rounds halves to
                    // even, so 2160 (1.5) gives 2 and 3600 (2.5) also gives 2.
                    structErr = structErr + (int)Math.Round(setup[i].structPrototype / 1440.0F) + PublisherConsumer.CollectWrapper(33598);
                }

                // A non-zero refPrototype is shown as the number plus a unit text, so the default
                // 1 shows as 1 followed by it; zero is replaced by a fixed text instead of a
                // number.
                refErr = refErr + (setup[i].refPrototype != 0 ? setup[i].refPrototype + PublisherConsumer.CollectWrapper(9926) : PublisherConsumer.CollectWrapper(33604));
                // The cell starts with _WatcherPrototype divided by 10000, so the default 1000000
                // shows as 100; m_RolePrototype then picks the count added after it:
                // threadPrototype for 0, publisherPrototype for 1 and m_ConfigPrototype for any
                // other value, the last with a different label.
                if (setup[i].m_RolePrototype == 0)
                {
                    threadErr = setup[i]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + setup[i].threadPrototype + PublisherConsumer.CollectWrapper(666);
                }
                else if (setup[i].m_RolePrototype == 1)
                {
                    threadErr = setup[i]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + setup[i].publisherPrototype + PublisherConsumer.CollectWrapper(92);
                }
                else
                {
                    threadErr = setup[i]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33634) + setup[i].m_ConfigPrototype + PublisherConsumer.CollectWrapper(92);
                }

                // The four texts built above go into their columns only after all of them are
                // ready; the date text and the rule text follow.
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(10000)].Value = codeErr;
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33646)].Value = structErr;
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(9896)].Value = refErr;
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33678)].Value = threadErr;
                string dtErr;
                DateTime dtWk;
                // A range from the first of January to the thirty-first of December inside one
                // year collapses to just that year's number.
                if (codBegin.Year == codEnd.Year && codBegin.Month == 1 && codBegin.Day == 1 && codEnd.Month == 12 && codEnd.Day == 31)
                {
                    dtErr = codBegin.Year.ToString();
                }
                else
                {
                    // Otherwise the start is written in the shortest form that fits: a year number
                    // when it falls on the first of January, a year-and-month number when it falls
                    // on the first of a month, and the full text from AdapterContainer.GetCode in
                    // any other case.
                    if (codBegin.Month == 1 && codBegin.Day == 1)
                    {
                        dtErr = codBegin.Year.ToString();
                    }
                    else if (codBegin.Day == 1)
                    {
                        // Year * 100 + Month gives one number whose last two digits are the month,
                        // since the month is never over 12, so month 7 of year Y becomes Y
                        // followed by 07.
                        dtErr = (codBegin.Year * 100 + codBegin.Month).ToString();
                    }
                    else
                    {
                        dtErr = AdapterContainer.GetCode(codBegin);
                    }

                    // A separator text joins the start part to the end part, which follows the
                    // same shortest-form rules as the start, with checks for the last day of the
                    // year and of the month.
                    dtErr = dtErr + PublisherConsumer.CollectWrapper(1278);
                    // An end on the thirty-first of December is written as the year alone; a start
                    // and end in different years that both fall on year boundaries therefore come
                    // out as two year numbers with the separator between.
                    if (codEnd.Month == 12 && codEnd.Day == 31)
                    {
                        dtErr = dtErr + codEnd.Year;
                    }
                    else
                    {
                        // The last day of codEnd's month is found by moving back to the first of
                        // the month, adding one month and stepping back one day; this takes care
                        // of months of 28, 29, 30 or 31 days without a table.
                        var w1 = codEnd.Day;
                        dtWk = codEnd.AddDays((double)(1 - codEnd.Day));
                        dtWk = dtWk.AddMonths(1);
                        dtWk = dtWk.AddDays(-1);
                        // Day 30 in a month of 30 days matches and gives the year-and-month
                        // number, while day 30 in a month of 31 days does not and falls back to
                        // the full GetCode text.
                        if ((w1 == dtWk.Day))
                        {
                            dtErr = dtErr + (codEnd.Year * 100 + codEnd.Month).ToString();
                        }
                        else
                        {
                            dtErr = dtErr + AdapterContainer.GetCode(codEnd);
                        }
                    }
                }

                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(10032)].Value = dtErr;
                // Builds one text from all utilsPrototype entries in list order; an empty list
                // leaves the cell as an empty string.
                var rule = "";
                for (var k = 0; k < setup[i].utilsPrototype.Count; k++)
                {
                    // When m_ValError equals _StructError only one value is shown, so the entry
                    // becomes m_ConfigError, a separator, that value and a trailing separator.
                    if ((setup[i].utilsPrototype[k].m_ValError == setup[i].utilsPrototype[k]._StructError))
                    {
                        rule = rule + setup[i].utilsPrototype[k].m_ConfigError + PublisherConsumer.CollectWrapper(1400) + setup[i].utilsPrototype[k].m_ValError + PublisherConsumer.CollectWrapper(142);
                    }
                    else
                    {
                        // When they differ, m_ConfigError is followed by an opening text,
                        // m_ValError, a separator, _StructError, another separator, refError and a
                        // closing text.
                        rule = rule + setup[i].utilsPrototype[k].m_ConfigError + PublisherConsumer.CollectWrapper(33698) + setup[i].utilsPrototype[k].m_ValError + PublisherConsumer.CollectWrapper(1372) + setup[i].utilsPrototype[k]._StructError + PublisherConsumer.CollectWrapper(860) + setup[i].utilsPrototype[k].refError + PublisherConsumer.CollectWrapper(33704);
                    }
                }

                // The rule text is the last cell of the row; the designer's final column
                // (valProperty) is never written by this method.
                mappingProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33712)].Value = rule;
            }

            // Second pass over the same list for entries flagged taskPrototype; it repeats the
            // formatting of the first pass but writes into databaseProperty using that grid's own
            // column names.
            for (var i = setup.Count - 1; i >= 0; i += -1)
            {
                if (!setup[i].taskPrototype)
                {
                    continue;
                }

                // Rows go into databaseProperty in reverse list order, like the first grid, so the
                // last flagged entry ends up on top.
                var rw = databaseProperty.Rows.Add();
                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33734)].Value = setup[i].valuePrototype;
                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33756)].Value = setup[i]._RulesPrototype;
                // Same status-text rules as in the first pass, written to the status column of
                // databaseProperty.
                if (setup[i].wrapperPrototype == 0)
                {
                    if (setup[i]._ConsumerPrototype == 1)
                    {
                        databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33778)].Value = PublisherConsumer.CollectWrapper(9752);
                    }
                    else if (setup[i]._ConsumerPrototype == 2)
                    {
                        databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33778)].Value = PublisherConsumer.CollectWrapper(33580);
                    }
                    else
                    {
                        databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33778)].Value = PublisherConsumer.CollectWrapper(9742);
                    }
                }

                if (setup[i].wrapperPrototype == 2)
                {
                    databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33778)].Value = PublisherConsumer.CollectWrapper(9776);
                }

                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33804)].Value = Math.Round(setup[i]._SystemPrototype / 1024.0F / 1024.0F, 3).ToString() + PublisherConsumer.CollectWrapper(9814);
                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33834)].Value = AdapterContainer.SearchCode(setup[i].m_PredicatePrototype) + PublisherConsumer.CollectWrapper(142) + AdapterContainer.IncludeCode(setup[i].m_PredicatePrototype);
                // Same rule as in the first pass: the entry must have at least one itemPrototype
                // element.
                var codeErr = setup[i].itemPrototype[0].m_PredicateError;
                if (setup[i].itemPrototype.Count > 1)
                {
                    codeErr = codeErr + PublisherConsumer.CollectWrapper(9986) + setup[i].itemPrototype.Count.ToString() + PublisherConsumer.CollectWrapper(9994);
                }

                var structErr = "";
                var refErr = "";
                var threadErr = "";
                // Same inverted seeding so the loop finds the earliest start and latest end over
                // all items.
                var codBegin = mdlRunFormula2.SYEndDate;
                var codEnd = mdlRunFormula2.SYBeginDate;
                for (var j = 0; j < setup[i].itemPrototype.Count; j++)
                {
                    codBegin = codBegin < setup[i].itemPrototype[j]._WatcherError ? codBegin : setup[i].itemPrototype[j]._WatcherError;
                    codEnd = codEnd > setup[i].itemPrototype[j].roleError ? codEnd : setup[i].itemPrototype[j].roleError;
                }

                if (setup[i].structPrototype < 1440.0F)
                {
                    structErr = structErr + setup[i].structPrototype + PublisherConsumer.CollectWrapper(18438);
                }
                else
                {
                    structErr = structErr + (int)Math.Round(setup[i].structPrototype / 1440.0F) + PublisherConsumer.CollectWrapper(33598);
                }

                refErr = refErr + (setup[i].refPrototype != 0 ? setup[i].refPrototype + PublisherConsumer.CollectWrapper(9926) : PublisherConsumer.CollectWrapper(33604));
                if (setup[i].m_RolePrototype == 0)
                {
                    threadErr = setup[i]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + setup[i].threadPrototype + PublisherConsumer.CollectWrapper(666);
                }
                else if (setup[i].m_RolePrototype == 1)
                {
                    threadErr = setup[i]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + setup[i].publisherPrototype + PublisherConsumer.CollectWrapper(92);
                }
                else
                {
                    threadErr = setup[i]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33634) + setup[i].m_ConfigPrototype + PublisherConsumer.CollectWrapper(92);
                }

                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33874)].Value = codeErr;
                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33908)].Value = structErr;
                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33942)].Value = refErr;
                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33974)].Value = threadErr;
                string dtErr;
                DateTime dtWk;
                // Same date-range rules as in the first pass, so a range text reads the same in
                // both grids.
                if (codBegin.Year == codEnd.Year && codBegin.Month == 1 && codBegin.Day == 1 && codEnd.Month == 12 && codEnd.Day == 31)
                {
                    dtErr = codBegin.Year.ToString();
                }
                else
                {
                    if (codBegin.Month == 1 && codBegin.Day == 1)
                    {
                        dtErr = codBegin.Year.ToString();
                    }
                    else if (codBegin.Day == 1)
                    {
                        dtErr = (codBegin.Year * 100 + codBegin.Month).ToString();
                    }
                    else
                    {
                        dtErr = AdapterContainer.GetCode(codBegin);
                    }

                    dtErr = dtErr + PublisherConsumer.CollectWrapper(1278);
                    if (codEnd.Month == 12 && codEnd.Day == 31)
                    {
                        dtErr = dtErr + codEnd.Year;
                    }
                    else
                    {
                        var w1 = codEnd.Day;
                        dtWk = codEnd.AddDays((double)(1 - codEnd.Day));
                        dtWk = dtWk.AddMonths(1);
                        dtWk = dtWk.AddDays(-1);
                        if ((w1 == dtWk.Day))
                        {
                            dtErr = dtErr + (codEnd.Year * 100 + codEnd.Month).ToString();
                        }
                        else
                        {
                            dtErr = dtErr + AdapterContainer.GetCode(codEnd);
                        }
                    }
                }

                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(33996)].Value = dtErr;
                var rule = "";
                for (var k = 0; k < setup[i].utilsPrototype.Count; k++)
                {
                    if ((setup[i].utilsPrototype[k].m_ValError == setup[i].utilsPrototype[k]._StructError))
                    {
                        rule = rule + setup[i].utilsPrototype[k].m_ConfigError + PublisherConsumer.CollectWrapper(1400) + setup[i].utilsPrototype[k].m_ValError + PublisherConsumer.CollectWrapper(142);
                    }
                    else
                    {
                        // Here the separator before refError is CollectWrapper(1372), the same as
                        // before _StructError, while the first pass and the other row builders use
                        // CollectWrapper(860) there, so the same entry can show a different rule
                        // text in this grid.
                        rule = rule + setup[i].utilsPrototype[k].m_ConfigError + PublisherConsumer.CollectWrapper(33698) + setup[i].utilsPrototype[k].m_ValError + PublisherConsumer.CollectWrapper(1372) + setup[i].utilsPrototype[k]._StructError + PublisherConsumer.CollectWrapper(1372) + setup[i].utilsPrototype[k].refError + PublisherConsumer.CollectWrapper(33704);
                    }
                }

                databaseProperty.Rows[rw].Cells[PublisherConsumer.CollectWrapper(34030)].Value = rule;
            }

            // Both grids go back to sizing every column to its widest cell, now that all rows are
            // filled, which is also the mode RateDescriptor sets.
            mappingProperty.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            databaseProperty.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Stores a changed or new entry in the shared list and redraws its row in mappingProperty:
        /// an existing entry with the same valuePrototype is replaced in place, otherwise the entry
        /// is appended and an empty row is inserted at the top before the cells are filled.
        /// </summary>
        internal void PrintDescriptor(DicPrototype def)
        {

            int i;
            // Linear search by key; when no entry matches, the loop ends with i equal to Count,
            // which the check below uses to tell a new entry from an existing one.
            for (i = 0; i <= InterceptorPrototype.m_CustomerPrototype.Count - 1; i++)
            {
                if ((InterceptorPrototype.m_CustomerPrototype[i].valuePrototype == def.valuePrototype))
                {
                    // Replacement keeps the entry's position in the list, so the order that
                    // ConcatDescriptor uses on the next reload is unchanged.
                    InterceptorPrototype.m_CustomerPrototype[i] = def;
                    break;
                }
            }

            // A new entry is appended to the end of the list; because ConcatDescriptor shows the
            // list in reverse, the matching row goes in at index 0 so the grid order stays the
            // same as after a reload.
            if ((i >= InterceptorPrototype.m_CustomerPrototype.Count))
            {
                InterceptorPrototype.m_CustomerPrototype.Add(def);
                i = 0;
                mappingProperty.Rows.Insert(i);
                // Only the key is written now; the search below finds the row by that key and
                // fills the rest of its cells in the same way as for an existing row.
                mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9678)].Value = def.valuePrototype;
            }

            // Finds the first row in mappingProperty whose key cell matches; i then indexes that
            // row for all cell writes below.
            for (i = 0; i <= mappingProperty.Rows.Count - 1; i++)
            {
                if ((string)mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9678)].Value == def.valuePrototype)
                {
                    break;
                }
            }

            // The key is written again even though it already matches, and every other cell is
            // rewritten with the same status, size, code, date and rule rules as
            // ConcatDescriptor's first pass.
            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9678)].Value = def.valuePrototype;
            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9698)].Value = def._RulesPrototype;
            if (def.wrapperPrototype == 0)
            {
                if (def._ConsumerPrototype == 1)
                {
                    mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(9752);
                }
                else if (def._ConsumerPrototype == 2)
                {
                    mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(33580);
                }
                else
                {
                    mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(9742);
                }
            }

            if (def.wrapperPrototype == 2)
            {
                mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(9776);
            }

            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9822)].Value = AdapterContainer.SearchCode(def.m_PredicatePrototype) + PublisherConsumer.CollectWrapper(142) + AdapterContainer.IncludeCode(def.m_PredicatePrototype);
            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9786)].Value = Math.Round(def._SystemPrototype / 1024.0F / 1024.0F, 3).ToString() + PublisherConsumer.CollectWrapper(9814);
            // As in ConcatDescriptor, the entry must carry at least one itemPrototype element.
            var codeErr = def.itemPrototype[0].m_PredicateError;
            if (def.itemPrototype.Count > 1)
            {
                codeErr = codeErr + PublisherConsumer.CollectWrapper(9986) + def.itemPrototype.Count.ToString() + PublisherConsumer.CollectWrapper(9994);
            }

            var structErr = "";
            var refErr = "";
            var threadErr = "";
            // The date range is worked out over all items with the same inverted seeding and
            // min/max loop as in ConcatDescriptor.
            var codBegin = mdlRunFormula2.SYEndDate;
            var codEnd = mdlRunFormula2.SYBeginDate;
            for (var i1 = 0; i1 < def.itemPrototype.Count; i1++)
            {
                codBegin = codBegin < def.itemPrototype[i1]._WatcherError ? codBegin : def.itemPrototype[i1]._WatcherError;
                codEnd = codEnd > def.itemPrototype[i1].roleError ? codEnd : def.itemPrototype[i1].roleError;
            }

            if (def.structPrototype < 1440.0F)
            {
                structErr = structErr + def.structPrototype + PublisherConsumer.CollectWrapper(18438);
            }
            else
            {
                structErr = structErr + (int)Math.Round(def.structPrototype / 1440.0F) + PublisherConsumer.CollectWrapper(33598);
            }

            refErr = refErr + (def.refPrototype != 0 ? def.refPrototype + PublisherConsumer.CollectWrapper(9926) : PublisherConsumer.CollectWrapper(33604));
            if (def.m_RolePrototype == 0)
            {
                threadErr = def._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + def.threadPrototype + PublisherConsumer.CollectWrapper(666);
            }
            else if (def.m_RolePrototype == 1)
            {
                threadErr = def._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + def.publisherPrototype + PublisherConsumer.CollectWrapper(92);
            }
            else
            {
                threadErr = def._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33634) + def.m_ConfigPrototype + PublisherConsumer.CollectWrapper(92);
            }

            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(10000)].Value = codeErr;
            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(33646)].Value = structErr;
            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9896)].Value = refErr;
            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(33678)].Value = threadErr;
            string dtErr;
            DateTime dtWk;
            // Same year, year-and-month or full-date choice for each end of the range as in
            // ConcatDescriptor.
            if (codBegin.Year == codEnd.Year && codBegin.Month == 1 && codBegin.Day == 1 && codEnd.Month == 12 && codEnd.Day == 31)
            {
                dtErr = codBegin.Year.ToString();
            }
            else
            {
                if (codBegin.Month == 1 && codBegin.Day == 1)
                {
                    dtErr = codBegin.Year.ToString();
                }
                else if (codBegin.Day == 1)
                {
                    dtErr = (codBegin.Year * 100 + codBegin.Month).ToString();
                }
                else
                {
                    dtErr = AdapterContainer.GetCode(codBegin);
                }

                dtErr = dtErr + PublisherConsumer.CollectWrapper(1278);
                if (codEnd.Month == 12 && codEnd.Day == 31)
                {
                    dtErr = dtErr + codEnd.Year;
                }
                else
                {
                    var w1 = codEnd.Day;
                    // Same last-day-of-month calculation: back to the first of the month, forward
                    // one month, back one day.
                    dtWk = codEnd.AddDays((double)(1 - codEnd.Day));
                    dtWk = dtWk.AddMonths(1);
                    dtWk = dtWk.AddDays(-1);
                    if ((w1 == dtWk.Day))
                    {
                        dtErr = dtErr + (codEnd.Year * 100 + codEnd.Month).ToString();
                    }
                    else
                    {
                        dtErr = dtErr + AdapterContainer.GetCode(codEnd);
                    }
                }
            }

            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(10032)].Value = dtErr;
            var rule = "";
            for (var i1 = 0; i1 < def.utilsPrototype.Count; i1++)
            {
                if ((def.utilsPrototype[i1].m_ValError == def.utilsPrototype[i1]._StructError))
                {
                    rule = rule + def.utilsPrototype[i1].m_ConfigError + PublisherConsumer.CollectWrapper(1400) + def.utilsPrototype[i1].m_ValError + PublisherConsumer.CollectWrapper(142);
                }
                else
                {
                    rule = rule + def.utilsPrototype[i1].m_ConfigError + PublisherConsumer.CollectWrapper(33698) + def.utilsPrototype[i1].m_ValError + PublisherConsumer.CollectWrapper(1372) + def.utilsPrototype[i1]._StructError + PublisherConsumer.CollectWrapper(860) + def.utilsPrototype[i1].refError + PublisherConsumer.CollectWrapper(33704);
                }
            }

            // Last cell; the row is now fully in line with the entry that was passed in.
            mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(33712)].Value = rule;
            // The first tab holds mappingProperty, so it is brought to the front before the
            // updated row is selected, leaving that row both visible and selected for the handlers
            // that read SelectedRows[0].
            ruleProperty.SelectedIndex = 0;
            // 最後に更新された項目まで移動
            mappingProperty.Rows[i].Selected = true;
        }

        /// <summary>
        /// Double-click handler for mappingProperty; it opens the same edit form as the edit button
        /// and menu item.
        /// </summary>
        private void CloneDescriptor(object v, DataGridViewCellEventArgs selection)
        {



            // A row index below zero means a header cell was double-clicked, so nothing is opened.
            if ((selection.RowIndex < 0))
            {
                return;
            }

            // Null sender and event arguments are passed because RestartDescriptor reads neither;
            // it works from the current row selection.
            RestartDescriptor(null, null);
        }

        /// <summary>
        /// Opens the edit form for the selected row in mappingProperty; the form type depends on
        /// the entry's wrapperPrototype, and each form is shown without blocking and owned by this
        /// window.
        /// </summary>
        private void RestartDescriptor(object value, EventArgs ivk)
        {
            // 属性修正フォームを開く
            if ((mappingProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            // The wait cursor covers only the lookup and form construction; both forms are shown
            // modelessly, so Show returns at once and the cursor is reset right after.
            Cursor = Cursors.WaitCursor;
            int i = 0;
            // The key text of the selected row is the link between the grid and the shared list;
            // the loop below stops at the first entry with that key.
            var cell = (string)mappingProperty.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(9678)].Value;
            // f = 選択された属性が格納されている要素番号を調べる
            for (int j = 0, loopTo = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo; j++)
            {
                if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == cell))
                {
                    i = j;
                    break;
                }
            }

            // A wrapperPrototype of 0 is edited in RecordMapper; any other value goes to
            // FieldSerializer.
            if ((InterceptorPrototype.m_CustomerPrototype[i].wrapperPrototype == 0))
            {
                // フレーシの入力
                var attForm = new RecordMapper();
                // RecordMapper gets the DicPrototype that InterceptorPrototype.CountAttribute
                // returns for the stored entry, not the list element itself.
                attForm._DefinitionMapper = InterceptorPrototype.CountAttribute(InterceptorPrototype.m_CustomerPrototype[i]);
                // This handler and SetDescriptor pass false for an existing entry, while
                // ReadDescriptor, CalculateDescriptor and PostDescriptor pass true when they open
                // the same form with a copy or a new definition.
                attForm.parameterMapper = false;
                attForm.Show(this);
            }
            else
            {
                // モデルの入力
                DicPrototype dis = InterceptorPrototype.SelectAttribute(cell);
                // For this branch the definition comes from InterceptorPrototype.SelectAttribute,
                // which is looked up by the key text rather than by list position.
                var frm = new FieldSerializer();
                frm.m_GetterSerializer = dis;
                frm.Show(this);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts the selected entry of mappingProperty: it sets the entry's _ConsumerPrototype,
        /// redraws the row through PrintDescriptor and, when the AccountIssuerComp form is not
        /// already open, either shows a dialog first or opens that form with the definition.
        /// </summary>
        private void InsertDescriptor(object i, EventArgs col)
        {
            // 属性の実施フォームを開く
            if ((mappingProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            // f stays 0 when no entry has the selected key, and the code below then works on the
            // first list entry.
            int f = 0;
            string r = (string)mappingProperty.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(9678)].Value;
            // f = 選択された属性が格納されている要素番号を調べる
            for (int j = 0, loopTo = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo; j++)
            {
                if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == r))
                {
                    f = j;
                    break;
                }
            }

            // While the AccountIssuerComp form is visible, the entry is only marked with state 1
            // and redrawn; no new definition is handed to that form.
            if (AccountIssuerComp.InvokeParam().Visible)
            {
                var attrDef = InterceptorPrototype.m_CustomerPrototype[f];
                // The entry is read out, changed and stored back at the same index before
                // PrintDescriptor, so the redraw reads the new state from the list.
                attrDef._ConsumerPrototype = 1;
                InterceptorPrototype.m_CustomerPrototype[f] = attrDef;
                PrintDescriptor(InterceptorPrototype.m_CustomerPrototype[f]);
            }
            else
            {
                // Otherwise the entry is marked with state 2 and redrawn before the definition is
                // built, so the grid shows the new status while the rest of the steps run.
                var attrDef = InterceptorPrototype.m_CustomerPrototype[f];
                attrDef._ConsumerPrototype = 2;
                InterceptorPrototype.m_CustomerPrototype[f] = attrDef;
                PrintDescriptor(InterceptorPrototype.m_CustomerPrototype[f]);
                // 属性をフレームに直して実行プロシージャへ送る
                DicPrototype sts = InterceptorPrototype.CountAttribute(InterceptorPrototype.m_CustomerPrototype[f]);
                // The wait cursor covers the InterceptorPrototype.FillAttribute call and is reset
                // on every path before a window is shown.
                Cursor = Cursors.WaitCursor;
                // FillAttribute returns a list of ServerContextWorker items for the definition; a
                // non-empty list leads to the dialog below, and an empty one goes straight to the
                // AccountIssuerComp form.
                List<ServerContextWorker> prcs = InterceptorPrototype.FillAttribute(sts);
                if ((prcs.Count > 0))
                {
                    Cursor = Cursors.Default;
                    // The dialog from TestsContext.ReflectBridge receives the list before it is
                    // shown, so it opens with the items found.
                    TestsContext.ReflectBridge().interceptorContext = prcs;
                    // ShowDialog blocks until the dialog closes, so the second FillAttribute call
                    // below sees whatever changed while it was open.
                    TestsContext.ReflectBridge().ShowDialog();
                    // The list is fetched again; if it is still not empty the entry goes back to
                    // state 1, is redrawn, and the method returns without opening the
                    // AccountIssuerComp form.
                    prcs = InterceptorPrototype.FillAttribute(sts);
                    if ((prcs.Count > 0))
                    {
                        var attrDef1 = InterceptorPrototype.m_CustomerPrototype[f];
                        attrDef1._ConsumerPrototype = 1;
                        InterceptorPrototype.m_CustomerPrototype[f] = attrDef1;
                        PrintDescriptor(InterceptorPrototype.m_CustomerPrototype[f]);
                        return;
                    }
                }

                Cursor = Cursors.Default;
                // The definition built by CountAttribute is handed to the AccountIssuerComp form
                // before it is shown modelessly, owned by this window.
                AccountIssuerComp.InvokeParam()._WrapperParam = sts;
                AccountIssuerComp.InvokeParam().Show(this);
            }
        }

        /// <summary>
        /// Deletes the selected entries of mappingProperty after a confirmation: for each one it
        /// deletes the entry's file, removes the entry from the shared list and removes its row.
        /// </summary>
        private void RegisterDescriptor(object first, EventArgs cont)
        {
            // 属性削除処理
            if ((mappingProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            // Cancel leaves the list, the grid and the files untouched; only OK goes on.
            if ((MessageBox.Show(PublisherConsumer.CollectWrapper(34054), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
            {
                return;
            }

            int i;
            string cols;
            var loopTo = mappingProperty.SelectedRows.Count - 1;
            // The selection is walked from its last index down to 0, so removing a row does not
            // shift the positions still to be visited; with MultiSelect false from RateDescriptor
            // the selection holds at most one row.
            for (i = loopTo; i >= 0; i += -1)
            {
                // コードを取得
                cols = (string)mappingProperty.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(9678)].Value;
                // コードが一致する要素を削除
                for (int j = 0, loopTo1 = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo1; j++)
                {
                    if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == cols))
                    {
                        // ファイルそのものを削除
                        string fileName = AdapterContainer._BroadcasterContainer + InterceptorPrototype.m_CustomerPrototype[j].valuePrototype + PublisherConsumer.CollectWrapper(34072);
                        // The path is the folder in AdapterContainer._BroadcasterContainer, then
                        // the key, then a fixed ending; File.Delete raises no error when that file
                        // does not exist.
                        File.Delete(fileName);
                        // The entry is removed from the list before its row, and the break stops
                        // at the first entry with that key; a row whose key matches no entry stays
                        // in the grid and no file is deleted for it.
                        InterceptorPrototype.m_CustomerPrototype.RemoveAt(j);
                        mappingProperty.Rows.RemoveAt(mappingProperty.SelectedRows[i].Index);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens RecordMapper with a copy of the selected entry as the starting point for a new
        /// definition, so the original entry stays as it is.
        /// </summary>
        private void ReadDescriptor(object config, EventArgs connection)
        {
            // 属性読込処理
            if ((mappingProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            // f starts at -1 here, unlike RestartDescriptor, so a key with no entry is detected
            // and the method returns without opening a form.
            int f = -1;
            string cols = (string)mappingProperty.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(9678)].Value;
            // f = 選択された属性が格納されている要素番号を調べる
            for (int j = 0, loopTo = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo; j++)
            {
                if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == cols))
                {
                    f = j;
                    break;
                }
            }

            if ((f == -1))
            {
                return;
            }

            // ---- 画面入力部 ----
            DicPrototype atrs = InterceptorPrototype.CountAttribute(InterceptorPrototype.m_CustomerPrototype[f]);
            // The copy is set to wrapperPrototype 0 and given an empty key, so it is handled as a
            // new definition in RecordMapper and not tied to the entry it was copied from.
            atrs.wrapperPrototype = 0;
            atrs.valuePrototype = "";
            var attForm = new RecordMapper();

            attForm._DefinitionMapper = atrs;
            // true is the same value PostDescriptor passes for a brand-new definition.
            attForm.parameterMapper = true;
            attForm.Show(this);
        }

        /// <summary>
        /// Opens RecordMapper with a new definition filled with starting values; nothing is added
        /// to the shared list or the grid here.
        /// </summary>
        private void PostDescriptor(object res, EventArgs col)
        {
            // 属性追加処理
            var attForm = new RecordMapper();
            var attDef = new DicPrototype();
            // refPrototype 1 shows as 1 plus the unit text in the grid and structPrototype 1.0
            // shows as 1; the three lists are created empty so code that loops over them finds no
            // null.
            attDef.refPrototype = 1;
            attDef.structPrototype = 1.0F;
            attDef._ValPrototype = "";
            attDef.itemPrototype = new List<RulesManagerAdapter>();
            attDef.utilsPrototype = new List<MockBridgeManager>();
            attDef.m_CreatorPrototype = new List<StubBridgeVisitor>();
            attDef.candidatePrototype = 1.0F;
            attDef.setterPrototype = 0.5F;
            // _WatcherPrototype 1000000 shows as 100 in the grid after the division by 10000; with
            // m_RolePrototype 0 the row then shows threadPrototype, set to 1.
            attDef._WatcherPrototype = 1000000.0D;
            attDef.m_RolePrototype = 0;
            attDef.threadPrototype = 1;
            attDef.publisherPrototype = 30;
            attDef.m_ConfigPrototype = 30;

            attForm._DefinitionMapper = attDef;
            // true marks a new definition, the same value ReadDescriptor and CalculateDescriptor
            // pass for copies.
            attForm.parameterMapper = true;
            attForm.Show(this);
        }

        /// <summary>
        /// Clears every entry whose taskPrototype is false, after two confirmations: their files
        /// are deleted, they are removed from the shared list and mappingProperty is emptied;
        /// entries shown in databaseProperty are kept.
        /// </summary>
        private void PrepareDescriptor(object v, EventArgs ord)
        {
            // 属性全消去
            if ((mappingProperty.Rows.Count <= 0))
            {
                return;
            }

            // Two separate OK/Cancel prompts must both be accepted; Cancel on either leaves
            // everything unchanged.
            if ((MessageBox.Show(PublisherConsumer.CollectWrapper(34084), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
            {
                return;
            }

            if ((MessageBox.Show(PublisherConsumer.CollectWrapper(34106), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
            {
                return;
            }

            int fileName;
            var loopTo = InterceptorPrototype.m_CustomerPrototype.Count - 1;
            // The list is walked from its end to the start so RemoveAt does not shift the indices
            // still to be visited.
            for (fileName = loopTo; fileName >= 0; fileName += -1)
            {
                // Entries flagged taskPrototype belong to databaseProperty and are skipped, so the
                // other tab's list entries and files survive.
                if ((InterceptorPrototype.m_CustomerPrototype[fileName].taskPrototype))
                {
                    continue;
                }

                string fn = AdapterContainer._BroadcasterContainer + InterceptorPrototype.m_CustomerPrototype[fileName].valuePrototype + PublisherConsumer.CollectWrapper(34072);
                // Same file path rule as in RegisterDescriptor: folder, key and a fixed ending.
                File.Delete(fn);
                InterceptorPrototype.m_CustomerPrototype.RemoveAt(fileName);
            }

            // The whole grid is cleared at once instead of row by row, since every row in it
            // matched an entry removed above.
            mappingProperty.Rows.Clear();
        }

        /// <summary>
        /// Rewrites the _RulesPrototype column text of the row whose key equals the first argument,
        /// in whichever grid holds it; only the first matching row in each grid changes and the
        /// shared list is not touched.
        /// </summary>
        internal void InstantiateDescriptor(string instance, string selection)
        {
            // 変数方向を書き換える
            for (int i = 0; i <= mappingProperty.Rows.Count - 1; i++)
            {
                // The comparison is between the key cell cast to string and the argument, so a row
                // is found only when its key matches exactly.
                if ((string)mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9678)].Value == instance)
                {
                    mappingProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(9698)].Value = selection;
                    break;
                }
            }

            // databaseProperty is searched too, under its own column names, because the entry may
            // sit on either tab.
            for (int i = 0; i <= databaseProperty.Rows.Count - 1; i++)
            {
                if ((string)databaseProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(33734)].Value == instance)
                {
                    databaseProperty.Rows[i].Cells[PublisherConsumer.CollectWrapper(33756)].Value = selection;
                    break;
                }
            }
        }

        /// <summary>
        /// Moves the selected entries from mappingProperty to databaseProperty: it sets
        /// taskPrototype in the shared list, removes the row, appends a new row to databaseProperty
        /// and passes an updated copy to InterceptorPrototype.InvokeAttribute.
        /// </summary>
        private void AddDescriptor(object key, EventArgs ord)
        {
            // 属性を配置へ移す
            if ((mappingProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            string fn;
            var loopTo = mappingProperty.SelectedRows.Count - 1;
            for (int i = loopTo; i >= 0; i += -1)
            {
                // The key is read before the row is removed below, because the row's cells are no
                // longer reachable once it has gone.
                fn = (string)mappingProperty.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(9678)].Value;
                for (int j = 0, loopTo1 = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo1; j++)
                {

                    if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == fn))
                    {
                        // The flag is set in the shared list first so the row built below and the
                        // next ConcatDescriptor call put the entry on the second tab.
                        DicPrototype tmp = InterceptorPrototype.m_CustomerPrototype[j];
                        tmp.taskPrototype = true;
                        InterceptorPrototype.m_CustomerPrototype[j] = tmp;
                        break;
                    }
                }

                // The row is removed even when no list entry matched the key; in that case the
                // loop below adds no row to databaseProperty.
                mappingProperty.Rows.RemoveAt(mappingProperty.SelectedRows[i].Index);
                for (int j = 0, loopTo2 = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo2; j++)
                {

                    if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == fn))
                    {
                        // 配置モデルテーブルに追加
                        int n = databaseProperty.Rows.Add();

                        // The new row is appended at the bottom of databaseProperty, whereas
                        // ConcatDescriptor puts the last list entry at the top, so the order can
                        // change on the next reload.
                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33734)].Value = InterceptorPrototype.m_CustomerPrototype[j].valuePrototype;
                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33756)].Value = InterceptorPrototype.m_CustomerPrototype[j]._RulesPrototype;
                        // Unlike ConcatDescriptor, wrapperPrototype 0 always gets the text used
                        // there for states other than 1 and 2, whatever _ConsumerPrototype holds.
                        if ((InterceptorPrototype.m_CustomerPrototype[j].wrapperPrototype == 0))
                        {
                            databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33778)].Value = PublisherConsumer.CollectWrapper(9742);
                        }

                        if ((InterceptorPrototype.m_CustomerPrototype[j].wrapperPrototype == 2))
                        {
                            databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33778)].Value = PublisherConsumer.CollectWrapper(9776);
                        }

                        // The rest of the row is formatted like ConcatDescriptor's second pass,
                        // including the size in units of 1024 * 1024 rounded to three decimals.
                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33804)].Value = Math.Round(InterceptorPrototype.m_CustomerPrototype[j]._SystemPrototype / 1024.0F / 1024.0F, 3).ToString() + PublisherConsumer.CollectWrapper(9814);
                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33834)].Value = AdapterContainer.SearchCode(InterceptorPrototype.m_CustomerPrototype[j].m_PredicatePrototype) + PublisherConsumer.CollectWrapper(142) + AdapterContainer.IncludeCode(InterceptorPrototype.m_CustomerPrototype[j].m_PredicatePrototype);
                        // The entry needs at least one itemPrototype element, as in the other row
                        // builders.
                        var codeErr = InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[0].m_PredicateError;
                        if (InterceptorPrototype.m_CustomerPrototype[j].itemPrototype.Count > 1)
                        {
                            codeErr = codeErr + PublisherConsumer.CollectWrapper(9986) + InterceptorPrototype.m_CustomerPrototype[j].itemPrototype.Count.ToString() + PublisherConsumer.CollectWrapper(9994);
                        }

                        var structErr = "";
                        var refErr = "";
                        var threadErr = "";
                        // Same inverted seeding and min/max loop for the date range as in the
                        // other row builders.
                        var codBegin = mdlRunFormula2.SYEndDate;
                        var codEnd = mdlRunFormula2.SYBeginDate;
                        for (var j1 = 0; j1 < InterceptorPrototype.m_CustomerPrototype[j].itemPrototype.Count; j1++)
                        {
                            codBegin = codBegin < InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[j1]._WatcherError ? codBegin : InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[j1]._WatcherError;
                            codEnd = codEnd > InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[j1].roleError ? codEnd : InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[j1].roleError;
                        }

                        if (InterceptorPrototype.m_CustomerPrototype[j].structPrototype < 1440.0F)
                        {
                            structErr = structErr + InterceptorPrototype.m_CustomerPrototype[j].structPrototype + PublisherConsumer.CollectWrapper(18438);
                        }
                        else
                        {
                            structErr = structErr + (int)Math.Round(InterceptorPrototype.m_CustomerPrototype[j].structPrototype / 1440.0F) + PublisherConsumer.CollectWrapper(33598);
                        }

                        refErr = refErr + (InterceptorPrototype.m_CustomerPrototype[j].refPrototype != 0 ? InterceptorPrototype.m_CustomerPrototype[j].refPrototype + PublisherConsumer.CollectWrapper(9926) : PublisherConsumer.CollectWrapper(33604));
                        if (InterceptorPrototype.m_CustomerPrototype[j].m_RolePrototype == 0)
                        {
                            threadErr = InterceptorPrototype.m_CustomerPrototype[j]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + InterceptorPrototype.m_CustomerPrototype[j].threadPrototype + PublisherConsumer.CollectWrapper(666);
                        }
                        else if (InterceptorPrototype.m_CustomerPrototype[j].m_RolePrototype == 1)
                        {
                            threadErr = InterceptorPrototype.m_CustomerPrototype[j]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + InterceptorPrototype.m_CustomerPrototype[j].publisherPrototype + PublisherConsumer.CollectWrapper(92);
                        }
                        else
                        {
                            threadErr = InterceptorPrototype.m_CustomerPrototype[j]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33634) + InterceptorPrototype.m_CustomerPrototype[j].m_ConfigPrototype + PublisherConsumer.CollectWrapper(92);
                        }

                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33874)].Value = codeErr;
                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33908)].Value = structErr;
                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33942)].Value = refErr;
                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33974)].Value = threadErr;
                        string dtErr;
                        DateTime dtWk;
                        // Same shortest-form date-range rules; this copy uses CollectWrapper(860)
                        // before refError in the rule text, as the mappingProperty builders do.
                        if (codBegin.Year == codEnd.Year && codBegin.Month == 1 && codBegin.Day == 1 && codEnd.Month == 12 && codEnd.Day == 31)
                        {
                            dtErr = codBegin.Year.ToString();
                        }
                        else
                        {
                            if (codBegin.Month == 1 && codBegin.Day == 1)
                            {
                                dtErr = codBegin.Year.ToString();
                            }
                            else if (codBegin.Day == 1)
                            {
                                dtErr = (codBegin.Year * 100 + codBegin.Month).ToString();
                            }
                            else
                            {
                                dtErr = AdapterContainer.GetCode(codBegin);
                            }

                            dtErr = dtErr + PublisherConsumer.CollectWrapper(1278);
                            if (codEnd.Month == 12 && codEnd.Day == 31)
                            {
                                dtErr = dtErr + codEnd.Year;
                            }
                            else
                            {
                                var w1 = codEnd.Day;
                                dtWk = codEnd.AddDays((double)(1 - codEnd.Day));
                                dtWk = dtWk.AddMonths(1);
                                dtWk = dtWk.AddDays(-1);
                                if ((w1 == dtWk.Day))
                                {
                                    dtErr = dtErr + (codEnd.Year * 100 + codEnd.Month).ToString();
                                }
                                else
                                {
                                    dtErr = dtErr + AdapterContainer.GetCode(codEnd);
                                }
                            }
                        }

                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33996)].Value = dtErr;
                        var rule = "";
                        for (var j1 = 0; j1 < InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype.Count; j1++)
                        {
                            if ((InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ValError == InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1]._StructError))
                            {
                                rule = rule + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ConfigError + PublisherConsumer.CollectWrapper(1400) + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ValError + PublisherConsumer.CollectWrapper(142);
                            }
                            else
                            {
                                rule = rule + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ConfigError + PublisherConsumer.CollectWrapper(33698) + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ValError + PublisherConsumer.CollectWrapper(1372) + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1]._StructError + PublisherConsumer.CollectWrapper(860) + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].refError + PublisherConsumer.CollectWrapper(33704);
                            }
                        }

                        databaseProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(34030)].Value = rule;
                        break;
                    }
                }

                // The definition is looked up again by key through
                // InterceptorPrototype.SelectAttribute, flagged and passed to InvokeAttribute, so
                // the change goes through InterceptorPrototype as well as into the in-memory list.
                var prc = InterceptorPrototype.SelectAttribute(fn);
                prc.taskPrototype = true;
                InterceptorPrototype.InvokeAttribute(prc);
            }
        }

        /// <summary>
        /// Edit handler for databaseProperty, matching RestartDescriptor but reading the key from
        /// this grid's key column.
        /// </summary>
        private void SetDescriptor(object init, EventArgs pred)
        {
            // 属性修正フォームを開く
            if ((databaseProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            // As in RestartDescriptor, the wait cursor is reset right after the modeless form is
            // shown.
            Cursor = Cursors.WaitCursor;
            int i = 0;
            // The key is read through this grid's column name, CollectWrapper(33734), not the one
            // used for mappingProperty.
            var cell = (string)databaseProperty.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(33734)].Value;
            // f = 選択された属性が格納されている要素番号を調べる
            for (int j = 0, loopTo = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo; j++)
            {
                if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == cell))
                {
                    i = j;
                    break;
                }
            }

            // wrapperPrototype 0 goes to RecordMapper with false for an existing entry, any other
            // value to FieldSerializer, as on the first tab.
            if ((InterceptorPrototype.m_CustomerPrototype[i].wrapperPrototype == 0))
            {
                // フレームの入力
                var attForm = new RecordMapper();

                attForm._DefinitionMapper = InterceptorPrototype.CountAttribute(InterceptorPrototype.m_CustomerPrototype[i]);
                attForm.parameterMapper = false;
                attForm.Show(this);
            }
            else
            {
                // モデルの入力
                var dis = InterceptorPrototype.SelectAttribute(cell);
                // FieldSerializer gets the definition found by key through SelectAttribute.
                var frm = new FieldSerializer();
                frm.m_GetterSerializer = dis;
                frm.Show(this);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Delete handler for databaseProperty, the same steps as RegisterDescriptor: confirm,
        /// delete the file, remove the list entry, remove the row.
        /// </summary>
        private void CreateDescriptor(object key, EventArgs connection)
        {
            // 属性削除処理
            if ((databaseProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            // Same confirmation text as RegisterDescriptor; Cancel leaves everything in place.
            if ((MessageBox.Show(PublisherConsumer.CollectWrapper(34054), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
            {
                return;
            }

            int i;
            string cols;
            var loopTo = databaseProperty.SelectedRows.Count - 1;
            // The selection is walked backwards so row removals do not move rows still to be
            // visited.
            for (i = loopTo; i >= 0; i += -1)
            {
                // コードを取得
                cols = (string)databaseProperty.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(33734)].Value;
                // コードが一致する要素を削除
                for (int j = 0, loopTo1 = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo1; j++)
                {
                    if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == cols))
                    {
                        // ファイルそのものを削除
                        string fileName = AdapterContainer._BroadcasterContainer + InterceptorPrototype.m_CustomerPrototype[j].valuePrototype + PublisherConsumer.CollectWrapper(34072);
                        // Same path rule as the other deletes; a missing file raises no error.
                        File.Delete(fileName);
                        InterceptorPrototype.m_CustomerPrototype.RemoveAt(j);
                        // The row is removed only when a matching entry was found and removed from
                        // the list first.
                        databaseProperty.Rows.RemoveAt(databaseProperty.SelectedRows[i].Index);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every entry flagged taskPrototype after two confirmations, deleting their files,
        /// and empties databaseProperty; the unflagged entries shown in mappingProperty are kept.
        /// </summary>
        private void SortDescriptor(object last, EventArgs counter)
        {
            // 属性全消去
            if ((databaseProperty.Rows.Count <= 0))
            {
                return;
            }

            // Both prompts must be answered with OK, as in PrepareDescriptor.
            if ((MessageBox.Show(PublisherConsumer.CollectWrapper(34084), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
            {
                return;
            }

            if ((MessageBox.Show(PublisherConsumer.CollectWrapper(34106), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
            {
                return;
            }

            int fileName;
            var loopTo = InterceptorPrototype.m_CustomerPrototype.Count - 1;
            for (fileName = loopTo; fileName >= 0; fileName += -1)
            {
                // The opposite test from PrepareDescriptor: only flagged entries are removed here.
                if (!InterceptorPrototype.m_CustomerPrototype[fileName].taskPrototype)
                {
                    continue;
                }

                string fn = AdapterContainer._BroadcasterContainer + InterceptorPrototype.m_CustomerPrototype[fileName].valuePrototype + PublisherConsumer.CollectWrapper(34072);
                // The file is deleted before the entry is removed, because the key used to build
                // the path is read from that entry.
                File.Delete(fn);
                InterceptorPrototype.m_CustomerPrototype.RemoveAt(fileName);
            }

            // Every row in this grid belonged to a flagged entry, so the grid is cleared in one
            // call.
            databaseProperty.Rows.Clear();
        }

        /// <summary>
        /// Copy handler for databaseProperty, the same steps as ReadDescriptor: the selected entry
        /// becomes the starting point of a new definition in RecordMapper.
        /// </summary>
        private void CalculateDescriptor(object key, EventArgs vis)
        {
            if ((databaseProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            // -1 marks a key with no entry, which ends the method without opening a form.
            int f = -1;
            string cols = (string)databaseProperty.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(33734)].Value;
            // f = 選択された属性が格納されている要素番号を調べる
            for (int j = 0, loopTo = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo; j++)
            {
                if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == cols))
                {
                    f = j;
                    break;
                }
            }

            if ((f == -1))
            {
                return;
            }

            // ---- 画面入力部 ----
            DicPrototype atrs = InterceptorPrototype.CountAttribute(InterceptorPrototype.m_CustomerPrototype[f]);
            // Clearing the key and setting wrapperPrototype 0 makes the copy a new definition
            // instead of an edit of the stored entry.
            atrs.wrapperPrototype = 0;
            atrs.valuePrototype = "";
            var attForm = new RecordMapper();

            attForm._DefinitionMapper = atrs;
            attForm.parameterMapper = true;
            attForm.Show(this);
        }

        /// <summary>
        /// Double-click handler for databaseProperty; header double-clicks (row index below zero)
        /// are ignored and any other row opens the edit form through SetDescriptor.
        /// </summary>
        private void ListDescriptor(object v, DataGridViewCellEventArgs ord)
        {
            if ((ord.RowIndex < 0))
            {
                return;
            }

            SetDescriptor(null, null);
        }

        /// <summary>
        /// Runs when tagProperty finishes: it finds the first list entry whose _ConsumerPrototype
        /// is 1, selects its row in mappingProperty and starts it again through InsertDescriptor.
        /// </summary>
        private void ChangeDescriptor(object item, RunWorkerCompletedEventArgs map)
        {
            for (int i = 0, loopTo = InterceptorPrototype.m_CustomerPrototype.Count - 1; i <= loopTo; i++)
            {
                // Only the first entry with state 1 is handled per completion; the break below
                // ends the outer loop after it even when its row is not in mappingProperty.
                if ((InterceptorPrototype.m_CustomerPrototype[i]._ConsumerPrototype == 1))
                {
                    // Only mappingProperty is searched, so an entry with state 1 that is flagged
                    // taskPrototype and shown on the other tab is not started again here.
                    for (int j = 0, loopTo1 = mappingProperty.Rows.Count - 1; j <= loopTo1; j++)
                    {
                        if ((string)mappingProperty.Rows[j].Cells[PublisherConsumer.CollectWrapper(9678)].Value == InterceptorPrototype.m_CustomerPrototype[i].valuePrototype)
                        {
                            mappingProperty.Rows[j].Selected = true;
                            // InsertDescriptor reads SelectedRows[0], so the row must be selected
                            // just before the call.
                            InsertDescriptor(null, null);
                        }
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Moves the selected entries from databaseProperty back to mappingProperty, the reverse of
        /// AddDescriptor: it clears taskPrototype in the list, moves the row and passes an updated
        /// copy to InvokeAttribute.
        /// </summary>
        private void StopDescriptor(object config, EventArgs col)
        {
            // 属性取り出し処理
            if ((databaseProperty.SelectedRows.Count <= 0))
            {
                return;
            }

            string fn;
            var loopTo = databaseProperty.SelectedRows.Count - 1;
            for (int i = loopTo; i >= 0; i += -1)
            {
                // The key comes from this grid's key column and is read before the row is removed.
                fn = (string)databaseProperty.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(33734)].Value;
                for (int j = 0, loopTo1 = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo1; j++)
                {
                    if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == fn))
                    {
                        DicPrototype tmp = InterceptorPrototype.m_CustomerPrototype[j];
                        // Clearing the flag in the shared list makes the next ConcatDescriptor
                        // call put the entry on the first tab.
                        tmp.taskPrototype = false;
                        InterceptorPrototype.m_CustomerPrototype[j] = tmp;
                        break;
                    }
                }

                // The row is removed whether or not an entry matched; without a match no row is
                // added to mappingProperty.
                databaseProperty.Rows.RemoveAt(databaseProperty.SelectedRows[i].Index);
                for (int j = 0, loopTo2 = InterceptorPrototype.m_CustomerPrototype.Count - 1; j <= loopTo2; j++)
                {
                    if ((InterceptorPrototype.m_CustomerPrototype[j].valuePrototype == fn))
                    {
                        // The row is appended at the bottom of mappingProperty, while a reload
                        // would place entries in reverse list order.
                        int n = mappingProperty.Rows.Add();

                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(9678)].Value = InterceptorPrototype.m_CustomerPrototype[j].valuePrototype;
                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(9698)].Value = InterceptorPrototype.m_CustomerPrototype[j]._RulesPrototype;
                        // As in AddDescriptor, wrapperPrototype 0 gets one fixed status text and
                        // _ConsumerPrototype is not consulted.
                        if ((InterceptorPrototype.m_CustomerPrototype[j].wrapperPrototype == 0))
                        {
                            mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(9742);
                        }

                        if ((InterceptorPrototype.m_CustomerPrototype[j].wrapperPrototype == 2))
                        {
                            mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(9718)].Value = PublisherConsumer.CollectWrapper(9776);
                        }

                        // Size, code, date and rule cells follow the mappingProperty rules of
                        // ConcatDescriptor's first pass, including the CollectWrapper(860)
                        // separator in the rule text.
                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(9786)].Value = Math.Round(InterceptorPrototype.m_CustomerPrototype[j]._SystemPrototype / 1024.0F / 1024.0F, 3).ToString() + PublisherConsumer.CollectWrapper(9814);
                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(9822)].Value = AdapterContainer.SearchCode(InterceptorPrototype.m_CustomerPrototype[j].m_PredicatePrototype) + PublisherConsumer.CollectWrapper(142) + AdapterContainer.IncludeCode(InterceptorPrototype.m_CustomerPrototype[j].m_PredicatePrototype);
                        var codeErr = InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[0].m_PredicateError;
                        if (InterceptorPrototype.m_CustomerPrototype[j].itemPrototype.Count > 1)
                        {
                            codeErr = codeErr + PublisherConsumer.CollectWrapper(9986) + InterceptorPrototype.m_CustomerPrototype[j].itemPrototype.Count.ToString() + PublisherConsumer.CollectWrapper(9994);
                        }

                        var structErr = "";
                        var refErr = "";
                        var threadErr = "";
                        var codBegin = mdlRunFormula2.SYEndDate;
                        var codEnd = mdlRunFormula2.SYBeginDate;
                        for (var j1 = 0; j1 < InterceptorPrototype.m_CustomerPrototype[j].itemPrototype.Count; j1++)
                        {
                            codBegin = codBegin < InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[j1]._WatcherError ? codBegin : InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[j1]._WatcherError;
                            codEnd = codEnd > InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[j1].roleError ? codEnd : InterceptorPrototype.m_CustomerPrototype[j].itemPrototype[j1].roleError;
                        }

                        if (InterceptorPrototype.m_CustomerPrototype[j].structPrototype < 1440.0F)
                        {
                            structErr = structErr + InterceptorPrototype.m_CustomerPrototype[j].structPrototype + PublisherConsumer.CollectWrapper(18438);
                        }
                        else
                        {
                            structErr = structErr + (int)Math.Round(InterceptorPrototype.m_CustomerPrototype[j].structPrototype / 1440.0F) + PublisherConsumer.CollectWrapper(33598);
                        }

                        refErr = refErr + (InterceptorPrototype.m_CustomerPrototype[j].refPrototype != 0 ? InterceptorPrototype.m_CustomerPrototype[j].refPrototype + PublisherConsumer.CollectWrapper(9926) : PublisherConsumer.CollectWrapper(33604));
                        if (InterceptorPrototype.m_CustomerPrototype[j].m_RolePrototype == 0)
                        {
                            threadErr = InterceptorPrototype.m_CustomerPrototype[j]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + InterceptorPrototype.m_CustomerPrototype[j].threadPrototype + PublisherConsumer.CollectWrapper(666);
                        }
                        else if (InterceptorPrototype.m_CustomerPrototype[j].m_RolePrototype == 1)
                        {
                            threadErr = InterceptorPrototype.m_CustomerPrototype[j]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33622) + InterceptorPrototype.m_CustomerPrototype[j].publisherPrototype + PublisherConsumer.CollectWrapper(92);
                        }
                        else
                        {
                            threadErr = InterceptorPrototype.m_CustomerPrototype[j]._WatcherPrototype / 10000.0D + PublisherConsumer.CollectWrapper(33634) + InterceptorPrototype.m_CustomerPrototype[j].m_ConfigPrototype + PublisherConsumer.CollectWrapper(92);
                        }

                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(10000)].Value = codeErr;
                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33646)].Value = structErr;
                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(9896)].Value = refErr;
                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33678)].Value = threadErr;
                        string dtErr;
                        DateTime dtWk;
                        if (codBegin.Year == codEnd.Year && codBegin.Month == 1 && codBegin.Day == 1 && codEnd.Month == 12 && codEnd.Day == 31)
                        {
                            dtErr = codBegin.Year.ToString();
                        }
                        else
                        {
                            if (codBegin.Month == 1 && codBegin.Day == 1)
                            {
                                dtErr = codBegin.Year.ToString();
                            }
                            else if (codBegin.Day == 1)
                            {
                                dtErr = (codBegin.Year * 100 + codBegin.Month).ToString();
                            }
                            else
                            {
                                dtErr = AdapterContainer.GetCode(codBegin);
                            }

                            dtErr = dtErr + PublisherConsumer.CollectWrapper(1278);
                            if (codEnd.Month == 12 && codEnd.Day == 31)
                            {
                                dtErr = dtErr + codEnd.Year;
                            }
                            else
                            {
                                var w1 = codEnd.Day;
                                dtWk = codEnd.AddDays((double)(1 - codEnd.Day));
                                dtWk = dtWk.AddMonths(1);
                                dtWk = dtWk.AddDays(-1);
                                if ((w1 == dtWk.Day))
                                {
                                    dtErr = dtErr + (codEnd.Year * 100 + codEnd.Month).ToString();
                                }
                                else
                                {
                                    dtErr = dtErr + AdapterContainer.GetCode(codEnd);
                                }
                            }
                        }

                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(10032)].Value = dtErr;
                        var rule = "";
                        for (var j1 = 0; j1 < InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype.Count; j1++)
                        {
                            if ((InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ValError == InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1]._StructError))
                            {
                                rule = rule + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ConfigError + PublisherConsumer.CollectWrapper(1400) + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ValError + PublisherConsumer.CollectWrapper(142);
                            }
                            else
                            {
                                rule = rule + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ConfigError + PublisherConsumer.CollectWrapper(33698) + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].m_ValError + PublisherConsumer.CollectWrapper(1372) + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1]._StructError + PublisherConsumer.CollectWrapper(860) + InterceptorPrototype.m_CustomerPrototype[j].utilsPrototype[j1].refError + PublisherConsumer.CollectWrapper(33704);
                            }
                        }

                        mappingProperty.Rows[n].Cells[PublisherConsumer.CollectWrapper(33712)].Value = rule;
                        break;
                    }
                }

                // As in AddDescriptor, the definition is fetched by key, its flag is set, here to
                // false, and it is handed to InvokeAttribute.
                var prc = InterceptorPrototype.SelectAttribute(fn);
                prc.taskPrototype = false;
                InterceptorPrototype.InvokeAttribute(prc);
            }
        }

        /// <summary>
        /// Click handler of the templateProperty button; it opens the new-definition form through
        /// PostDescriptor, the same handler as the first item of the first tab's menu.
        /// </summary>
        private void OrderDescriptor(object res, EventArgs ivk)
        {
            PostDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the _AlgoProperty button; it opens the edit form for the selected row
        /// of mappingProperty.
        /// </summary>
        private void StartDescriptor(object var1, EventArgs cust)
        {
            RestartDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the m_ParserProperty button; it starts the selected entry through
        /// InsertDescriptor.
        /// </summary>
        private void AssetDescriptor(object ident, EventArgs pred)
        {
            InsertDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the m_PrototypeProperty button; it deletes the selected entry of
        /// mappingProperty after confirmation.
        /// </summary>
        private void AwakeDescriptor(object config, EventArgs caller)
        {
            RegisterDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the _ErrorProperty button; it clears all unflagged entries after two
        /// confirmations.
        /// </summary>
        private void CallDescriptor(object instance, EventArgs selection)
        {
            PrepareDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the m_CodeProperty button; it opens a copy of the selected entry of
        /// mappingProperty as a new definition.
        /// </summary>
        private void ReflectDescriptor(object res, EventArgs cust)
        {
            ReadDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the _ContainerProperty button; it moves the selected entry from
        /// mappingProperty to databaseProperty.
        /// </summary>
        private void ResolveDescriptor(object item, EventArgs col)
        {
            AddDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the m_TaskProperty button on the second tab; it opens the edit form for
        /// the selected row of databaseProperty.
        /// </summary>
        private void CollectDescriptor(object key, EventArgs connection)
        {
            SetDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the m_WrapperProperty button; it deletes the selected entry of
        /// databaseProperty after confirmation.
        /// </summary>
        private void InvokeDescriptor(object setup, EventArgs selection)
        {
            CreateDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the _ValueProperty button; it clears all flagged entries after two
        /// confirmations.
        /// </summary>
        private void SelectDescriptor(object init, EventArgs cont)
        {
            SortDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the m_DicProperty button; it opens a copy of the selected entry of
        /// databaseProperty as a new definition.
        /// </summary>
        private void ComputeDescriptor(object info, EventArgs reg)
        {
            CalculateDescriptor(null, null);
        }

        /// <summary>
        /// Click handler of the identifierProperty button; it moves the selected entry from
        /// databaseProperty back to mappingProperty.
        /// </summary>
        private void FillDescriptor(object var1, EventArgs second)
        {
            StopDescriptor(null, null);
        }

        /// <summary>
        /// Disposes the component container when called with true and then always lets Form release
        /// its controls and handle.
        /// </summary>
        protected override void Dispose(bool havesetup)
        {
            try
            {
                // The container is disposed only on an explicit dispose (true), not from a
                // finalizer pass, and only when it was created.
                if (havesetup && bridgeProperty is object)
                {
                    bridgeProperty.Dispose();
                }
            }
            finally
            {
                // The base call is in finally so the form's own resources are released even if
                // disposing the container throws.
                base.Dispose(havesetup);
            }
        }

        /// <summary>
        /// Builds every control, sets its look and wires each event to its handler; the column Name
        /// values set here are the keys that all row code uses.
        /// </summary>
        private void RateDescriptor()
        {

            // The container is created first because both context menus below are built with it,
            // which ties their disposal to Dispose.
            this.bridgeProperty = new System.ComponentModel.Container();
            // Four cell styles: header and body styles for each grid, set up further down.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            // Resource manager used only to read the form icon at the end of this method.
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(ProcessBridgeManager));
            // Menu for mappingProperty; its items are created on the lines that follow and added
            // to it further down.
            this._PropertyProperty = new System.Windows.Forms.ContextMenuStrip(bridgeProperty);
            this.observerProperty = new System.Windows.Forms.ToolStripMenuItem();
            this._MapperProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.m_DescriptorProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.m_StubProperty = new System.Windows.Forms.ToolStripMenuItem();
            this._ParamProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.m_SerializerProperty = new System.Windows.Forms.ToolStripMenuItem();
            this._ComposerProperty = new System.Windows.Forms.ToolStripMenuItem();
            // Menu for databaseProperty, holding five items against seven on the first menu; the
            // first menu's copy item has no counterpart here.
            this.m_RepositoryProperty = new System.Windows.Forms.ContextMenuStrip(bridgeProperty);
            this.merchantProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.clientProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.stateProperty = new System.Windows.Forms.ToolStripMenuItem();
            this._ExpressionProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ClassProperty = new System.Windows.Forms.ToolStripMenuItem();
            // The worker is only created here; its RunWorkerCompleted handler ChangeDescriptor is
            // attached further down.
            this.tagProperty = new System.ComponentModel.BackgroundWorker();
            this.ruleProperty = new mentor.Visitors.StatusList();
            this.m_InfoProperty = new System.Windows.Forms.TabPage();
            this.mappingProperty = new mentor.Pools.PrototypeInterpreterPool();
            this.m_ConsumerProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_RulesProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_CandidateProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setterProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._PredicateProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._SystemProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_WatcherProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_RoleProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_ThreadProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._PublisherProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_ConfigProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._ProcessorProperty = new System.Windows.Forms.Panel();
            this._ContainerProperty = new System.Windows.Forms.Button();
            this.m_CodeProperty = new System.Windows.Forms.Button();
            this._ErrorProperty = new System.Windows.Forms.Button();
            this.m_PrototypeProperty = new System.Windows.Forms.Button();
            this.m_ParserProperty = new System.Windows.Forms.Button();
            this._AlgoProperty = new System.Windows.Forms.Button();
            this.templateProperty = new System.Windows.Forms.Button();
            this.reponseProperty = new System.Windows.Forms.TabPage();
            this.databaseProperty = new mentor.Pools.PrototypeInterpreterPool();
            this.m_StructProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._ItemProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._UtilsProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creatorProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iteratorProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_TokenProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_DecoratorProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_InitializerProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._PrinterProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.factoryProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._RecordProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_AttributeProperty = new System.Windows.Forms.Panel();
            this.identifierProperty = new System.Windows.Forms.Button();
            this.m_DicProperty = new System.Windows.Forms.Button();
            this._ValueProperty = new System.Windows.Forms.Button();
            this.m_WrapperProperty = new System.Windows.Forms.Button();
            this.m_TaskProperty = new System.Windows.Forms.Button();
            // Layout of every container is suspended while properties are set and resumed in the
            // matching calls at the end, so layout runs once instead of after each change.
            this._PropertyProperty.SuspendLayout();
            this.m_RepositoryProperty.SuspendLayout();
            this.ruleProperty.SuspendLayout();
            this.m_InfoProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mappingProperty)).BeginInit();
            this._ProcessorProperty.SuspendLayout();
            this.reponseProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseProperty)).BeginInit();
            this.m_AttributeProperty.SuspendLayout();
            // The form itself is the last to be suspended and the last to resume.
            this.SuspendLayout();
            // 
            // _PropertyProperty
            // 
            this._PropertyProperty.BackColor = System.Drawing.Color.Black;
            this._PropertyProperty.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Menu order top to bottom: new, edit, start, delete, clear, copy and move to the
            // second tab.
            this._PropertyProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.observerProperty,
            this._MapperProperty,
            this.m_DescriptorProperty,
            this.m_StubProperty,
            this._ParamProperty,
            this.m_SerializerProperty,
            this._ComposerProperty});
            // Both menus get the same Name value; nothing in this class looks a control up by
            // name.
            this._PropertyProperty.Name = PublisherConsumer.CollectWrapper(7658);
            this._PropertyProperty.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this._PropertyProperty.Size = new System.Drawing.Size(131, 172);
            // 
            // observerProperty
            // 
            this.observerProperty.ForeColor = System.Drawing.Color.White;
            this.observerProperty.Name = PublisherConsumer.CollectWrapper(34154);
            this.observerProperty.Size = new System.Drawing.Size(130, 24);
            this.observerProperty.Text = PublisherConsumer.CollectWrapper(34288);
            // Each menu item calls the handler directly, while the buttons go through the one-line
            // forwarders near the end of the class.
            this.observerProperty.Click += new System.EventHandler(this.PostDescriptor);
            // 
            // _MapperProperty
            // 
            this._MapperProperty.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(64), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._MapperProperty.ForeColor = System.Drawing.Color.White;
            this._MapperProperty.Name = PublisherConsumer.CollectWrapper(34184);
            this._MapperProperty.Size = new System.Drawing.Size(130, 24);
            this._MapperProperty.Text = PublisherConsumer.CollectWrapper(34200);
            // Edit item; it uses a bold font and the same text as merchantProperty, the edit item
            // on the second menu.
            this._MapperProperty.Click += new System.EventHandler(this.RestartDescriptor);
            // 
            // m_DescriptorProperty
            // 
            this.m_DescriptorProperty.ForeColor = System.Drawing.Color.White;
            this.m_DescriptorProperty.Name = PublisherConsumer.CollectWrapper(34216);
            this.m_DescriptorProperty.Size = new System.Drawing.Size(130, 24);
            this.m_DescriptorProperty.Text = PublisherConsumer.CollectWrapper(34230);
            // Start item; it calls InsertDescriptor, which has no counterpart on the second tab.
            this.m_DescriptorProperty.Click += new System.EventHandler(this.InsertDescriptor);
            // 
            // m_StubProperty
            // 
            this.m_StubProperty.ForeColor = System.Drawing.Color.White;
            this.m_StubProperty.Name = PublisherConsumer.CollectWrapper(34246);
            this.m_StubProperty.Size = new System.Drawing.Size(130, 24);
            this.m_StubProperty.Text = PublisherConsumer.CollectWrapper(4900);
            // Delete item of the first menu; clientProperty on the second menu shows the same
            // text.
            this.m_StubProperty.Click += new System.EventHandler(this.RegisterDescriptor);
            // 
            // _ParamProperty
            // 
            this._ParamProperty.ForeColor = System.Drawing.Color.White;
            this._ParamProperty.Name = PublisherConsumer.CollectWrapper(34260);
            this._ParamProperty.Size = new System.Drawing.Size(130, 24);
            this._ParamProperty.Text = PublisherConsumer.CollectWrapper(34280);
            // Clear-all item, with the same text as stateProperty on the second menu.
            this._ParamProperty.Click += new System.EventHandler(this.PrepareDescriptor);
            // 
            // m_SerializerProperty
            // 
            this.m_SerializerProperty.ForeColor = System.Drawing.Color.White;
            this.m_SerializerProperty.Name = PublisherConsumer.CollectWrapper(7728);
            this.m_SerializerProperty.Size = new System.Drawing.Size(130, 24);
            this.m_SerializerProperty.Text = PublisherConsumer.CollectWrapper(7744);
            // Copy item, sharing its text with _ExpressionProperty on the second menu.
            this.m_SerializerProperty.Click += new System.EventHandler(this.ReadDescriptor);
            // 
            // _ComposerProperty
            // 
            this._ComposerProperty.ForeColor = System.Drawing.Color.White;
            this._ComposerProperty.Name = PublisherConsumer.CollectWrapper(34296);
            this._ComposerProperty.Size = new System.Drawing.Size(130, 24);
            this._ComposerProperty.Text = PublisherConsumer.CollectWrapper(34318);
            // Move item that sends the selected entry to databaseProperty through AddDescriptor.
            this._ComposerProperty.Click += new System.EventHandler(this.AddDescriptor);
            // 
            // m_RepositoryProperty
            // 
            this.m_RepositoryProperty.BackColor = System.Drawing.Color.Black;
            this.m_RepositoryProperty.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Second menu order: edit, delete, clear, copy and move back.
            this.m_RepositoryProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.merchantProperty,
            this.clientProperty,
            this.stateProperty,
            this._ExpressionProperty,
            this.m_ClassProperty});
            this.m_RepositoryProperty.Name = PublisherConsumer.CollectWrapper(7658);
            this.m_RepositoryProperty.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.m_RepositoryProperty.Size = new System.Drawing.Size(143, 124);
            // 
            // merchantProperty
            // 
            this.merchantProperty.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(64), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.merchantProperty.ForeColor = System.Drawing.Color.White;
            this.merchantProperty.Name = PublisherConsumer.CollectWrapper(34334);
            this.merchantProperty.Size = new System.Drawing.Size(142, 24);
            this.merchantProperty.Text = PublisherConsumer.CollectWrapper(34200);
            // Edit item for databaseProperty, bold like _MapperProperty on the first menu.
            this.merchantProperty.Click += new System.EventHandler(this.SetDescriptor);
            // 
            // clientProperty
            // 
            this.clientProperty.ForeColor = System.Drawing.Color.White;
            this.clientProperty.Name = PublisherConsumer.CollectWrapper(34352);
            this.clientProperty.Size = new System.Drawing.Size(142, 24);
            this.clientProperty.Text = PublisherConsumer.CollectWrapper(4900);
            // Delete item for databaseProperty, calling CreateDescriptor.
            this.clientProperty.Click += new System.EventHandler(this.CreateDescriptor);
            // 
            // stateProperty
            // 
            this.stateProperty.ForeColor = System.Drawing.Color.White;
            this.stateProperty.Name = PublisherConsumer.CollectWrapper(34368);
            this.stateProperty.Size = new System.Drawing.Size(142, 24);
            this.stateProperty.Text = PublisherConsumer.CollectWrapper(34280);
            // Clear-all item for databaseProperty, calling SortDescriptor.
            this.stateProperty.Click += new System.EventHandler(this.SortDescriptor);
            // 
            // _ExpressionProperty
            // 
            this._ExpressionProperty.ForeColor = System.Drawing.Color.White;
            this._ExpressionProperty.Name = PublisherConsumer.CollectWrapper(34390);
            this._ExpressionProperty.Size = new System.Drawing.Size(142, 24);
            this._ExpressionProperty.Text = PublisherConsumer.CollectWrapper(7744);
            // Copy item for databaseProperty, calling CalculateDescriptor.
            this._ExpressionProperty.Click += new System.EventHandler(this.CalculateDescriptor);
            // 
            // m_ClassProperty
            // 
            this.m_ClassProperty.ForeColor = System.Drawing.Color.White;
            this.m_ClassProperty.Name = PublisherConsumer.CollectWrapper(34408);
            this.m_ClassProperty.Size = new System.Drawing.Size(142, 24);
            this.m_ClassProperty.Text = PublisherConsumer.CollectWrapper(34434);
            // Move-back item that returns the selected entry to mappingProperty.
            this.m_ClassProperty.Click += new System.EventHandler(this.StopDescriptor);
            // 
            // tagProperty
            // 
            this.tagProperty.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ChangeDescriptor);
            // 
            // ruleProperty
            // 
            this.ruleProperty.CalcWrapper(System.Drawing.Color.Black);
            // m_InfoProperty is added first and reponseProperty second, which makes them tab 0 and
            // tab 1; PrintDescriptor depends on mappingProperty being on tab 0.
            this.ruleProperty.Controls.Add(this.m_InfoProperty);
            this.ruleProperty.Controls.Add(this.reponseProperty);
            this.ruleProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ruleProperty.GridColor = System.Drawing.Color.Gray;
            this.ruleProperty.Location = new System.Drawing.Point(0, 0);
            this.ruleProperty.Margin = new System.Windows.Forms.Padding(2);
            this.ruleProperty.Name = PublisherConsumer.CollectWrapper(27694);
            this.ruleProperty.PatchWrapper(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            // The first tab is shown when the form opens.
            this.ruleProperty.SelectedIndex = 0;
            this.ruleProperty.Size = new System.Drawing.Size(985, 510);
            this.ruleProperty.TabIndex = 14;
            this.ruleProperty.ResetWrapper(System.Drawing.Color.Silver);
            // 
            // m_InfoProperty
            // 
            this.m_InfoProperty.BackColor = System.Drawing.Color.Black;
            // The grid is added before the button panel; Windows Forms docks the last-added
            // control first, so the Right-docked panel takes its strip and the Fill grid takes the
            // rest, and swapping the order would let the grid cover the panel.
            this.m_InfoProperty.Controls.Add(this.mappingProperty);
            this.m_InfoProperty.Controls.Add(this._ProcessorProperty);
            this.m_InfoProperty.Location = new System.Drawing.Point(4, 26);
            this.m_InfoProperty.Margin = new System.Windows.Forms.Padding(2);
            this.m_InfoProperty.Name = PublisherConsumer.CollectWrapper(27788);
            this.m_InfoProperty.Padding = new System.Windows.Forms.Padding(2);
            this.m_InfoProperty.Size = new System.Drawing.Size(977, 480);
            this.m_InfoProperty.TabIndex = 0;
            this.m_InfoProperty.Text = PublisherConsumer.CollectWrapper(34452);
            // 
            // mappingProperty
            // 
            this.mappingProperty.AllowUserToAddRows = false;
            // Together with the line above, this stops the user adding or deleting rows, so
            // Rows.Count counts only data rows and the index from Rows.Add is always a real row.
            this.mappingProperty.AllowUserToDeleteRows = false;
            this.mappingProperty.AllowUserToOrderColumns = true;
            this.mappingProperty.AllowUserToResizeRows = false;
            // Columns start out sized to their widest cell; ConcatDescriptor turns this off while
            // filling and back on afterwards.
            this.mappingProperty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.mappingProperty.BackgroundColor = System.Drawing.Color.Black;
            this.mappingProperty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mappingProperty.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(1478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mappingProperty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mappingProperty.ColumnHeadersHeight = 30;
            this.mappingProperty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Display order of the mappingProperty columns; the code addresses cells by column
            // Name, so reordering here or by the user (AllowUserToOrderColumns is true) does not
            // affect which cell is written.
            this.mappingProperty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_ConsumerProperty,
            this.m_RulesProperty,
            this.m_CandidateProperty,
            this.setterProperty,
            this._PredicateProperty,
            this._SystemProperty,
            this.m_WatcherProperty,
            this.m_RoleProperty,
            this.m_ThreadProperty,
            this._PublisherProperty,
            this.m_ConfigProperty,
            this.valProperty});
            // Right-clicking the grid opens the first context menu.
            this.mappingProperty.ContextMenuStrip = this._PropertyProperty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(1478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mappingProperty.DefaultCellStyle = dataGridViewCellStyle2;
            this.mappingProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mappingProperty.EnableHeadersVisualStyles = false;
            this.mappingProperty.GridColor = System.Drawing.Color.Gray;
            this.mappingProperty.Location = new System.Drawing.Point(2, 2);
            // Single selection means SelectedRows holds at most one row, which the handlers read
            // at index 0.
            this.mappingProperty.MultiSelect = false;
            this.mappingProperty.Name = PublisherConsumer.CollectWrapper(10190);
            // The grid cannot be edited in place; every change goes through the handlers and the
            // forms they open.
            this.mappingProperty.ReadOnly = true;
            this.mappingProperty.RowHeadersVisible = false;
            this.mappingProperty.RowHeadersWidth = 45;
            this.mappingProperty.RowTemplate.Height = 28;
            this.mappingProperty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mappingProperty.Size = new System.Drawing.Size(896, 476);
            this.mappingProperty.TabIndex = 13;
            // Double-clicking a cell opens the edit form through CloneDescriptor.
            this.mappingProperty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CloneDescriptor);
            // 
            // m_ConsumerProperty
            // 
            this.m_ConsumerProperty.HeaderText = PublisherConsumer.CollectWrapper(7872);
            this.m_ConsumerProperty.MinimumWidth = 6;
            // This Name, CollectWrapper(9678), is the key column that every lookup on the first
            // tab reads and writes.
            this.m_ConsumerProperty.Name = PublisherConsumer.CollectWrapper(9678);
            this.m_ConsumerProperty.ReadOnly = true;
            this.m_ConsumerProperty.Width = 50;
            // 
            // m_RulesProperty
            // 
            this.m_RulesProperty.HeaderText = PublisherConsumer.CollectWrapper(10224);
            this.m_RulesProperty.MinimumWidth = 6;
            // Column for the SearchCode and IncludeCode pair.
            this.m_RulesProperty.Name = PublisherConsumer.CollectWrapper(9822);
            this.m_RulesProperty.ReadOnly = true;
            this.m_RulesProperty.Width = 87;
            // 
            // m_CandidateProperty
            // 
            this.m_CandidateProperty.HeaderText = PublisherConsumer.CollectWrapper(10246);
            this.m_CandidateProperty.MinimumWidth = 6;
            // Column for the size value divided by 1024 * 1024.
            this.m_CandidateProperty.Name = PublisherConsumer.CollectWrapper(9786);
            this.m_CandidateProperty.ReadOnly = true;
            this.m_CandidateProperty.Width = 60;
            // 
            // setterProperty
            // 
            this.setterProperty.HeaderText = PublisherConsumer.CollectWrapper(34464);
            this.setterProperty.MinimumWidth = 6;
            // Column for the structPrototype text with its unit.
            this.setterProperty.Name = PublisherConsumer.CollectWrapper(33646);
            this.setterProperty.ReadOnly = true;
            this.setterProperty.Width = 60;
            // 
            // _PredicateProperty
            // 
            this._PredicateProperty.HeaderText = PublisherConsumer.CollectWrapper(10272);
            this._PredicateProperty.MinimumWidth = 6;
            // Column for the refPrototype text.
            this._PredicateProperty.Name = PublisherConsumer.CollectWrapper(9896);
            this._PredicateProperty.ReadOnly = true;
            this._PredicateProperty.Width = 60;
            // 
            // _SystemProperty
            // 
            this._SystemProperty.HeaderText = PublisherConsumer.CollectWrapper(34476);
            this._SystemProperty.MinimumWidth = 6;
            // Column for the _WatcherPrototype text with the count picked by m_RolePrototype.
            this._SystemProperty.Name = PublisherConsumer.CollectWrapper(33678);
            this._SystemProperty.ReadOnly = true;
            this._SystemProperty.Width = 60;
            // 
            // m_WatcherProperty
            // 
            this.m_WatcherProperty.FillWeight = 50F;
            this.m_WatcherProperty.HeaderText = PublisherConsumer.CollectWrapper(10296);
            this.m_WatcherProperty.MinimumWidth = 6;
            // Column for the first item's text and the item count.
            this.m_WatcherProperty.Name = PublisherConsumer.CollectWrapper(10000);
            this.m_WatcherProperty.ReadOnly = true;
            this.m_WatcherProperty.Width = 50;
            // 
            // m_RoleProperty
            // 
            this.m_RoleProperty.HeaderText = PublisherConsumer.CollectWrapper(10304);
            this.m_RoleProperty.MinimumWidth = 6;
            // Column for the date-range text.
            this.m_RoleProperty.Name = PublisherConsumer.CollectWrapper(10032);
            this.m_RoleProperty.ReadOnly = true;
            this.m_RoleProperty.Width = 50;
            // 
            // m_ThreadProperty
            // 
            this.m_ThreadProperty.HeaderText = PublisherConsumer.CollectWrapper(27740);
            this.m_ThreadProperty.MinimumWidth = 6;
            // Column for the rule text built from utilsPrototype.
            this.m_ThreadProperty.Name = PublisherConsumer.CollectWrapper(33712);
            this.m_ThreadProperty.ReadOnly = true;
            this.m_ThreadProperty.Width = 50;
            // 
            // _PublisherProperty
            // 
            this._PublisherProperty.HeaderText = PublisherConsumer.CollectWrapper(8080);
            this._PublisherProperty.MinimumWidth = 6;
            // Status column whose text depends on wrapperPrototype and _ConsumerPrototype.
            this._PublisherProperty.Name = PublisherConsumer.CollectWrapper(9718);
            this._PublisherProperty.ReadOnly = true;
            this._PublisherProperty.Width = 50;
            // 
            // m_ConfigProperty
            // 
            this.m_ConfigProperty.HeaderText = PublisherConsumer.CollectWrapper(10312);
            this.m_ConfigProperty.MinimumWidth = 6;
            // Column for _RulesPrototype, the only cell InstantiateDescriptor changes.
            this.m_ConfigProperty.Name = PublisherConsumer.CollectWrapper(9698);
            this.m_ConfigProperty.ReadOnly = true;
            this.m_ConfigProperty.Width = 50;
            // 
            // valProperty
            // 
            this.valProperty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.valProperty.HeaderText = "";
            this.valProperty.MinimumWidth = 6;
            // Last, unlabelled column that fills the spare width; no row code writes to it.
            this.valProperty.Name = PublisherConsumer.CollectWrapper(13648);
            this.valProperty.ReadOnly = true;
            // 
            // _ProcessorProperty
            // 
            this._ProcessorProperty.Controls.Add(this._ContainerProperty);
            // Buttons of the first tab, stacked at fixed positions in a 77-pixel panel on the
            // right.
            this._ProcessorProperty.Controls.Add(this.m_CodeProperty);
            this._ProcessorProperty.Controls.Add(this._ErrorProperty);
            this._ProcessorProperty.Controls.Add(this.m_PrototypeProperty);
            this._ProcessorProperty.Controls.Add(this.m_ParserProperty);
            this._ProcessorProperty.Controls.Add(this._AlgoProperty);
            this._ProcessorProperty.Controls.Add(this.templateProperty);
            // Docked to the right so the grid, docked Fill, takes the remaining width.
            this._ProcessorProperty.Dock = System.Windows.Forms.DockStyle.Right;
            this._ProcessorProperty.Location = new System.Drawing.Point(898, 2);
            this._ProcessorProperty.Margin = new System.Windows.Forms.Padding(2);
            this._ProcessorProperty.Name = PublisherConsumer.CollectWrapper(9110);
            this._ProcessorProperty.Size = new System.Drawing.Size(77, 476);
            this._ProcessorProperty.TabIndex = 14;
            // 
            // _ContainerProperty
            // 
            this._ContainerProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._ContainerProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ContainerProperty.ForeColor = System.Drawing.Color.Silver;
            this._ContainerProperty.Location = new System.Drawing.Point(9, 153);
            this._ContainerProperty.Margin = new System.Windows.Forms.Padding(2);
            this._ContainerProperty.Name = PublisherConsumer.CollectWrapper(34488);
            this._ContainerProperty.Size = new System.Drawing.Size(61, 26);
            this._ContainerProperty.TabIndex = 6;
            this._ContainerProperty.Text = PublisherConsumer.CollectWrapper(34512);
            this._ContainerProperty.UseVisualStyleBackColor = false;
            // Move button placed at height 153, below the copy button at 122; all buttons share
            // size, colours and flat style.
            this._ContainerProperty.Click += new System.EventHandler(this.ResolveDescriptor);
            // 
            // m_CodeProperty
            // 
            this.m_CodeProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_CodeProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_CodeProperty.ForeColor = System.Drawing.Color.Silver;
            this.m_CodeProperty.Location = new System.Drawing.Point(9, 122);
            this.m_CodeProperty.Margin = new System.Windows.Forms.Padding(2);
            this.m_CodeProperty.Name = PublisherConsumer.CollectWrapper(34520);
            this.m_CodeProperty.Size = new System.Drawing.Size(61, 26);
            this.m_CodeProperty.TabIndex = 5;
            this.m_CodeProperty.Text = PublisherConsumer.CollectWrapper(34538);
            this.m_CodeProperty.UseVisualStyleBackColor = false;
            // Copy button at height 122.
            this.m_CodeProperty.Click += new System.EventHandler(this.ReflectDescriptor);
            // 
            // _ErrorProperty
            // 
            this._ErrorProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._ErrorProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ErrorProperty.ForeColor = System.Drawing.Color.Silver;
            this._ErrorProperty.Location = new System.Drawing.Point(9, 214);
            this._ErrorProperty.Margin = new System.Windows.Forms.Padding(2);
            this._ErrorProperty.Name = PublisherConsumer.CollectWrapper(34546);
            this._ErrorProperty.Size = new System.Drawing.Size(61, 26);
            this._ErrorProperty.TabIndex = 4;
            this._ErrorProperty.Text = PublisherConsumer.CollectWrapper(34568);
            this._ErrorProperty.UseVisualStyleBackColor = false;
            // Clear-all button at height 214, the lowest one, below the delete button.
            this._ErrorProperty.Click += new System.EventHandler(this.CallDescriptor);
            // 
            // m_PrototypeProperty
            // 
            this.m_PrototypeProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_PrototypeProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_PrototypeProperty.ForeColor = System.Drawing.Color.Silver;
            this.m_PrototypeProperty.Location = new System.Drawing.Point(9, 183);
            this.m_PrototypeProperty.Margin = new System.Windows.Forms.Padding(2);
            this.m_PrototypeProperty.Name = PublisherConsumer.CollectWrapper(34576);
            this.m_PrototypeProperty.Size = new System.Drawing.Size(61, 26);
            this.m_PrototypeProperty.TabIndex = 3;
            this.m_PrototypeProperty.Text = PublisherConsumer.CollectWrapper(26280);
            this.m_PrototypeProperty.UseVisualStyleBackColor = false;
            // Delete button at height 183, above the clear-all button.
            this.m_PrototypeProperty.Click += new System.EventHandler(this.AwakeDescriptor);
            // 
            // m_ParserProperty
            // 
            this.m_ParserProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_ParserProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_ParserProperty.ForeColor = System.Drawing.Color.Silver;
            this.m_ParserProperty.Location = new System.Drawing.Point(9, 92);
            this.m_ParserProperty.Margin = new System.Windows.Forms.Padding(2);
            this.m_ParserProperty.Name = PublisherConsumer.CollectWrapper(34592);
            this.m_ParserProperty.Size = new System.Drawing.Size(61, 26);
            this.m_ParserProperty.TabIndex = 2;
            this.m_ParserProperty.Text = PublisherConsumer.CollectWrapper(34608);
            this.m_ParserProperty.UseVisualStyleBackColor = false;
            // Start button at height 92.
            this.m_ParserProperty.Click += new System.EventHandler(this.AssetDescriptor);
            // 
            // _AlgoProperty
            // 
            this._AlgoProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._AlgoProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._AlgoProperty.ForeColor = System.Drawing.Color.Silver;
            this._AlgoProperty.Location = new System.Drawing.Point(9, 62);
            this._AlgoProperty.Margin = new System.Windows.Forms.Padding(2);
            this._AlgoProperty.Name = PublisherConsumer.CollectWrapper(34616);
            this._AlgoProperty.Size = new System.Drawing.Size(61, 26);
            this._AlgoProperty.TabIndex = 1;
            this._AlgoProperty.Text = PublisherConsumer.CollectWrapper(34634);
            this._AlgoProperty.UseVisualStyleBackColor = false;
            // Edit button at height 62.
            this._AlgoProperty.Click += new System.EventHandler(this.StartDescriptor);
            // 
            // templateProperty
            // 
            this.templateProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.templateProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.templateProperty.ForeColor = System.Drawing.Color.Silver;
            this.templateProperty.Location = new System.Drawing.Point(9, 31);
            this.templateProperty.Margin = new System.Windows.Forms.Padding(2);
            this.templateProperty.Name = PublisherConsumer.CollectWrapper(34642);
            this.templateProperty.Size = new System.Drawing.Size(61, 26);
            this.templateProperty.TabIndex = 0;
            this.templateProperty.Text = PublisherConsumer.CollectWrapper(34658);
            this.templateProperty.UseVisualStyleBackColor = false;
            // New button at height 31, the top of the stack.
            this.templateProperty.Click += new System.EventHandler(this.OrderDescriptor);
            // 
            // reponseProperty
            // 
            this.reponseProperty.BackColor = System.Drawing.Color.Black;
            // Second tab holds databaseProperty and its button panel, added in the same order as
            // on the first tab so the panel docks first.
            this.reponseProperty.Controls.Add(this.databaseProperty);
            this.reponseProperty.Controls.Add(this.m_AttributeProperty);
            this.reponseProperty.Location = new System.Drawing.Point(4, 26);
            this.reponseProperty.Margin = new System.Windows.Forms.Padding(2);
            this.reponseProperty.Name = PublisherConsumer.CollectWrapper(28686);
            this.reponseProperty.Padding = new System.Windows.Forms.Padding(2);
            this.reponseProperty.Size = new System.Drawing.Size(977, 480);
            this.reponseProperty.TabIndex = 1;
            this.reponseProperty.Text = PublisherConsumer.CollectWrapper(34666);
            // 
            // databaseProperty
            // 
            this.databaseProperty.AllowUserToAddRows = false;
            this.databaseProperty.AllowUserToDeleteRows = false;
            this.databaseProperty.AllowUserToOrderColumns = true;
            this.databaseProperty.AllowUserToResizeRows = false;
            this.databaseProperty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.databaseProperty.BackgroundColor = System.Drawing.Color.Black;
            this.databaseProperty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.databaseProperty.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(1478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.databaseProperty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.databaseProperty.ColumnHeadersHeight = 30;
            this.databaseProperty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.databaseProperty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_StructProperty,
            this.refProperty,
            this._ItemProperty,
            this._UtilsProperty,
            this.creatorProperty,
            this.iteratorProperty,
            this.m_TokenProperty,
            this.m_DecoratorProperty,
            this.m_InitializerProperty,
            this._PrinterProperty,
            this.factoryProperty,
            this._RecordProperty});
            // Right-clicking this grid opens the second context menu.
            this.databaseProperty.ContextMenuStrip = this.m_RepositoryProperty;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(1478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.databaseProperty.DefaultCellStyle = dataGridViewCellStyle4;
            this.databaseProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.databaseProperty.EnableHeadersVisualStyles = false;
            this.databaseProperty.GridColor = System.Drawing.Color.Gray;
            this.databaseProperty.Location = new System.Drawing.Point(2, 2);
            // Single selection, as on the first grid, so the handlers read SelectedRows[0].
            this.databaseProperty.MultiSelect = false;
            this.databaseProperty.Name = PublisherConsumer.CollectWrapper(34676);
            this.databaseProperty.ReadOnly = true;
            this.databaseProperty.RowHeadersVisible = false;
            this.databaseProperty.RowHeadersWidth = 45;
            this.databaseProperty.RowTemplate.Height = 28;
            this.databaseProperty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.databaseProperty.Size = new System.Drawing.Size(896, 476);
            this.databaseProperty.TabIndex = 14;
            // Double-clicking a cell opens the edit form through ListDescriptor.
            this.databaseProperty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListDescriptor);
            // 
            // m_StructProperty
            // 
            this.m_StructProperty.HeaderText = PublisherConsumer.CollectWrapper(7872);
            this.m_StructProperty.MinimumWidth = 6;
            // This Name, CollectWrapper(33734), is the key column for every lookup on the second
            // tab.
            this.m_StructProperty.Name = PublisherConsumer.CollectWrapper(33734);
            this.m_StructProperty.ReadOnly = true;
            this.m_StructProperty.Width = 50;
            // 
            // refProperty
            // 
            this.refProperty.HeaderText = PublisherConsumer.CollectWrapper(10224);
            this.refProperty.MinimumWidth = 6;
            this.refProperty.Name = PublisherConsumer.CollectWrapper(33834);
            this.refProperty.ReadOnly = true;
            this.refProperty.Width = 87;
            // 
            // _ItemProperty
            // 
            this._ItemProperty.HeaderText = PublisherConsumer.CollectWrapper(10246);
            this._ItemProperty.MinimumWidth = 6;
            this._ItemProperty.Name = PublisherConsumer.CollectWrapper(33804);
            this._ItemProperty.ReadOnly = true;
            this._ItemProperty.Width = 60;
            // 
            // _UtilsProperty
            // 
            this._UtilsProperty.HeaderText = PublisherConsumer.CollectWrapper(34464);
            this._UtilsProperty.MinimumWidth = 6;
            this._UtilsProperty.Name = PublisherConsumer.CollectWrapper(33908);
            this._UtilsProperty.ReadOnly = true;
            this._UtilsProperty.Width = 60;
            // 
            // creatorProperty
            // 
            this.creatorProperty.HeaderText = PublisherConsumer.CollectWrapper(10272);
            this.creatorProperty.MinimumWidth = 6;
            this.creatorProperty.Name = PublisherConsumer.CollectWrapper(33942);
            this.creatorProperty.ReadOnly = true;
            this.creatorProperty.Width = 60;
            // 
            // iteratorProperty
            // 
            this.iteratorProperty.HeaderText = PublisherConsumer.CollectWrapper(34476);
            this.iteratorProperty.MinimumWidth = 6;
            this.iteratorProperty.Name = PublisherConsumer.CollectWrapper(33974);
            this.iteratorProperty.ReadOnly = true;
            this.iteratorProperty.Width = 60;
            // 
            // m_TokenProperty
            // 
            this.m_TokenProperty.FillWeight = 50F;
            this.m_TokenProperty.HeaderText = PublisherConsumer.CollectWrapper(10296);
            this.m_TokenProperty.MinimumWidth = 6;
            this.m_TokenProperty.Name = PublisherConsumer.CollectWrapper(33874);
            this.m_TokenProperty.ReadOnly = true;
            this.m_TokenProperty.Width = 50;
            // 
            // m_DecoratorProperty
            // 
            this.m_DecoratorProperty.HeaderText = PublisherConsumer.CollectWrapper(10304);
            this.m_DecoratorProperty.MinimumWidth = 6;
            this.m_DecoratorProperty.Name = PublisherConsumer.CollectWrapper(33996);
            this.m_DecoratorProperty.ReadOnly = true;
            this.m_DecoratorProperty.Width = 50;
            // 
            // m_InitializerProperty
            // 
            this.m_InitializerProperty.HeaderText = PublisherConsumer.CollectWrapper(27740);
            this.m_InitializerProperty.MinimumWidth = 6;
            this.m_InitializerProperty.Name = PublisherConsumer.CollectWrapper(34030);
            this.m_InitializerProperty.ReadOnly = true;
            this.m_InitializerProperty.Width = 50;
            // 
            // _PrinterProperty
            // 
            this._PrinterProperty.HeaderText = PublisherConsumer.CollectWrapper(8080);
            this._PrinterProperty.MinimumWidth = 6;
            // Status column for databaseProperty.
            this._PrinterProperty.Name = PublisherConsumer.CollectWrapper(33778);
            this._PrinterProperty.ReadOnly = true;
            this._PrinterProperty.Width = 50;
            // 
            // factoryProperty
            // 
            this.factoryProperty.HeaderText = PublisherConsumer.CollectWrapper(10312);
            this.factoryProperty.MinimumWidth = 6;
            // _RulesPrototype column for databaseProperty, updated by InstantiateDescriptor.
            this.factoryProperty.Name = PublisherConsumer.CollectWrapper(33756);
            this.factoryProperty.ReadOnly = true;
            this.factoryProperty.Width = 50;
            // 
            // _RecordProperty
            // 
            this._RecordProperty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._RecordProperty.HeaderText = "";
            this._RecordProperty.MinimumWidth = 6;
            // Last, unlabelled fill column of databaseProperty; no row code writes to it.
            this._RecordProperty.Name = PublisherConsumer.CollectWrapper(34712);
            this._RecordProperty.ReadOnly = true;
            // 
            // m_AttributeProperty
            // 
            this.m_AttributeProperty.BackColor = System.Drawing.Color.Black;
            this.m_AttributeProperty.Controls.Add(this.identifierProperty);
            this.m_AttributeProperty.Controls.Add(this.m_DicProperty);
            this.m_AttributeProperty.Controls.Add(this._ValueProperty);
            this.m_AttributeProperty.Controls.Add(this.m_WrapperProperty);
            this.m_AttributeProperty.Controls.Add(this.m_TaskProperty);
            // Button panel of the second tab, docked right like the first.
            this.m_AttributeProperty.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_AttributeProperty.Location = new System.Drawing.Point(898, 2);
            this.m_AttributeProperty.Margin = new System.Windows.Forms.Padding(2);
            this.m_AttributeProperty.Name = PublisherConsumer.CollectWrapper(8292);
            this.m_AttributeProperty.Size = new System.Drawing.Size(77, 476);
            this.m_AttributeProperty.TabIndex = 15;
            // 
            // identifierProperty
            // 
            this.identifierProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.identifierProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.identifierProperty.ForeColor = System.Drawing.Color.Silver;
            this.identifierProperty.Location = new System.Drawing.Point(9, 92);
            this.identifierProperty.Margin = new System.Windows.Forms.Padding(2);
            this.identifierProperty.Name = PublisherConsumer.CollectWrapper(34734);
            this.identifierProperty.Size = new System.Drawing.Size(61, 26);
            this.identifierProperty.TabIndex = 6;
            this.identifierProperty.Text = PublisherConsumer.CollectWrapper(34762);
            this.identifierProperty.UseVisualStyleBackColor = false;
            // Move-back button at height 92.
            this.identifierProperty.Click += new System.EventHandler(this.FillDescriptor);
            // 
            // m_DicProperty
            // 
            this.m_DicProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_DicProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_DicProperty.ForeColor = System.Drawing.Color.Silver;
            this.m_DicProperty.Location = new System.Drawing.Point(9, 62);
            this.m_DicProperty.Margin = new System.Windows.Forms.Padding(2);
            this.m_DicProperty.Name = PublisherConsumer.CollectWrapper(34772);
            this.m_DicProperty.Size = new System.Drawing.Size(61, 26);
            this.m_DicProperty.TabIndex = 5;
            this.m_DicProperty.Text = PublisherConsumer.CollectWrapper(34538);
            this.m_DicProperty.UseVisualStyleBackColor = false;
            // Copy button at height 62, with the same text as the first tab's copy button.
            this.m_DicProperty.Click += new System.EventHandler(this.ComputeDescriptor);
            // 
            // _ValueProperty
            // 
            this._ValueProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._ValueProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ValueProperty.ForeColor = System.Drawing.Color.Silver;
            this._ValueProperty.Location = new System.Drawing.Point(9, 153);
            this._ValueProperty.Margin = new System.Windows.Forms.Padding(2);
            this._ValueProperty.Name = PublisherConsumer.CollectWrapper(34792);
            this._ValueProperty.Size = new System.Drawing.Size(61, 26);
            this._ValueProperty.TabIndex = 4;
            this._ValueProperty.Text = PublisherConsumer.CollectWrapper(34568);
            this._ValueProperty.UseVisualStyleBackColor = false;
            // Clear-all button at height 153, the lowest on this panel.
            this._ValueProperty.Click += new System.EventHandler(this.SelectDescriptor);
            // 
            // m_WrapperProperty
            // 
            this.m_WrapperProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_WrapperProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_WrapperProperty.ForeColor = System.Drawing.Color.Silver;
            this.m_WrapperProperty.Location = new System.Drawing.Point(9, 122);
            this.m_WrapperProperty.Margin = new System.Windows.Forms.Padding(2);
            this.m_WrapperProperty.Name = PublisherConsumer.CollectWrapper(34816);
            this.m_WrapperProperty.Size = new System.Drawing.Size(61, 26);
            this.m_WrapperProperty.TabIndex = 3;
            this.m_WrapperProperty.Text = PublisherConsumer.CollectWrapper(26536);
            this.m_WrapperProperty.UseVisualStyleBackColor = false;
            // Delete button at height 122.
            this.m_WrapperProperty.Click += new System.EventHandler(this.InvokeDescriptor);
            // 
            // m_TaskProperty
            // 
            this.m_TaskProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_TaskProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_TaskProperty.ForeColor = System.Drawing.Color.Silver;
            this.m_TaskProperty.Location = new System.Drawing.Point(9, 31);
            this.m_TaskProperty.Margin = new System.Windows.Forms.Padding(2);
            this.m_TaskProperty.Name = PublisherConsumer.CollectWrapper(34834);
            this.m_TaskProperty.Size = new System.Drawing.Size(61, 26);
            this.m_TaskProperty.TabIndex = 1;
            this.m_TaskProperty.Text = PublisherConsumer.CollectWrapper(34634);
            this.m_TaskProperty.UseVisualStyleBackColor = false;
            // Edit button at height 31, the top of this panel's stack.
            this.m_TaskProperty.Click += new System.EventHandler(this.CollectDescriptor);
            // 
            // this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // Scaling follows the screen's DPI against a 96-DPI base.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(985, 510);
            this.Controls.Add(this.ruleProperty);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // The icon is read from the form's resources, but ShowIcon below is false, so the
            // window does not show it.
            this.Icon = ((System.Drawing.Icon)(res.GetObject(PublisherConsumer.CollectWrapper(18858))));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = PublisherConsumer.CollectWrapper(34854);
            this.ShowIcon = false;
            // The window gets no taskbar button of its own and opens centred on the screen.
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = PublisherConsumer.CollectWrapper(34880);
            // Load fills the shared list and both grids; this is the only place where the list is
            // reloaded from InterceptorPrototype.
            this.Load += new System.EventHandler(this.DestroyDescriptor);
            // Shown is wired to an empty handler.
            this.Shown += new System.EventHandler(this.QueryDescriptor);
            // Layout resumes in the same order it was suspended, with false so no layout pass runs
            // until the final call.
            this._PropertyProperty.ResumeLayout(false);
            this.m_RepositoryProperty.ResumeLayout(false);
            this.ruleProperty.ResumeLayout(false);
            this.m_InfoProperty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mappingProperty)).EndInit();
            this._ProcessorProperty.ResumeLayout(false);
            this.reponseProperty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.databaseProperty)).EndInit();
            this.m_AttributeProperty.ResumeLayout(false);
            // The form's own layout resumes last, after every child has been set up.
            this.ResumeLayout(false);

        }
    }
}
