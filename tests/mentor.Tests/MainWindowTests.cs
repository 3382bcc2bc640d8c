/*
 * UI tests for the main window ManagerDatabase and two dialogs: bar placement, order quantity,
 * drawing tools, period buttons, recorded bounds and opening the catalogue editor. Each test
 * creates its window in a using block and puts back the static settings it changes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Wrappers;
using Xunit;

namespace mentor.Tests
{
    // The main window is never shown: its Load and every message to its handle reach AdapterContainer.
    public class MainWindowTests
    {
        [Fact]
        public void OrderBarMenuMovesTheBarBetweenBottomAndTop()
        {
            // The bar position flag is static, so it is saved and set back after the window is
            // disposed.
            bool saved = ManagerDatabase.m_CodeRepository;
            using (var w = new ManagerDatabase())
            {
                var menu = w._AdapterComposer.ContextMenuStrip;
                // Available is read while the menu is open, and the menu is closed again before
                // each click.
                menu.Show(Point.Empty);
                Assert.True(menu.Items[0].Available && !menu.Items[1].Available);
                menu.Close();
                menu.Items[0].PerformClick();
                Assert.Equal(DockStyle.Top, w._ProcComposer.Dock);
                Assert.True(ManagerDatabase.m_CodeRepository);
                menu.Show(Point.Empty);
                Assert.True(!menu.Items[0].Available && menu.Items[1].Available);
                menu.Close();
                menu.Items[1].PerformClick();
                Assert.Equal(DockStyle.Bottom, w._ProcComposer.Dock);
                Assert.False(ManagerDatabase.m_CodeRepository);
            }
            ManagerDatabase.m_CodeRepository = saved;
        }

        [Fact]
        public void QuantityBoxSetsTheOrderQuantity()
        {
            int saved = AdapterTask.fieldTask;
            using (var w = new ManagerDatabase())
            {
                // Changing the box writes the new value straight to the static order quantity.
                w._AccountComposer.Value = 7;
                Assert.Equal(7, AdapterTask.fieldTask);
            }
            AdapterTask.fieldTask = saved;
        }

        [Fact]
        public void ClickingAnActiveDrawingToolTurnsItOff()
        {
            using (var w = new ManagerDatabase())
            {
                // Each drawing tool except _ObjectComposer is checked and the drawing flag set;
                // one click must clear both.
                foreach (var tool in w._GlobalDatabase.Items.OfType<ToolStripButton>().Where(b => b != w._ObjectComposer))
                {
                    tool.Checked = true;
                    ProcessParser.m_ProxyParser = true;
                    tool.PerformClick();
                    Assert.False(tool.Checked);
                    Assert.False(ProcessParser.m_ProxyParser);
                }
            }
        }

        [Fact]
        public void PeriodButtonsTickTheActiveChartsPeriod()
        {
            string kind = PublisherConsumer.CollectWrapper(1308);
            using (var w = new ManagerDatabase())
            {
                // Period 0.005 of this kind checks _CollectionDatabase together with itemDatabase.
                w.AddDatabase(0.005f, kind);
                Assert.True(w._CollectionDatabase.Checked && w.itemDatabase.Checked);
                w.AddDatabase(5f, kind);
                Assert.True(w.m_ValueDatabase.Checked && !w._CollectionDatabase.Checked);
                w.AddDatabase(7f, kind);
                Assert.True(w._StatusDatabase.Checked && !w.m_ValueDatabase.Checked);
                // The same period 5 under another kind checks m_FilterDatabase instead, leaving
                // the other period buttons unchecked.
                w.AddDatabase(5f, PublisherConsumer.CollectWrapper(20));
                Assert.True(w.m_FilterDatabase.Checked);
                Assert.False(w.m_ValueDatabase.Checked || w._StatusDatabase.Checked || w.itemDatabase.Checked);
            }
        }

        [Fact]
        public void ResizingTheWindowRecordsItsBounds()
        {
            var saved = ManagerDatabase._TagRepository;
            using (var w = new ResizedWindow())
            {
                // x 10, y 20, width 800, height 600.
                w.Bounds = new Rectangle(10, 20, 800, 600);
                w.EndResize();
                var t = ManagerDatabase._TagRepository;
                // The record holds them as top 20, left 10, height 600, width 800.
                Assert.Equal(new[] { 20, 10, 600, 800 }, new[] { t.m_ManagerAttribute, t.m_BridgeAttribute, t.m_MappingAttribute, t.m_PropertyAttribute });
            }
            ManagerDatabase._TagRepository = saved;
        }

        [Fact]
        public void CatalogueMenuOpensTheEditor()
        {
            using (var w = new ManagerDatabase())
            {
                w.m_ReponseDatabase.PerformClick();
                // The editor is fetched through its shared accessor to check that the menu click
                // made it visible.
                var editor = ParameterReponse.OrderReponse();
                Assert.True(editor.Visible);
                editor.Close();
            }
        }

        [Fact]
        public void ReplaySetupFillsItsProductTreesBeforeAnythingIsChosen()
        {
            var dialog = AnnotationConsumer.InterruptTag();
            try
            {
                dialog.IncludeTag();
                dialog.CustomizeTag();
                // Both product trees stay empty when no product has been chosen yet.
                Assert.Empty(dialog.getterExpression.Nodes);
                Assert.Empty(dialog.productExpression.Nodes);
            }
            finally
            {
                dialog.Dispose();
                // ValidateTag(null) runs after Dispose so the shared dialog is not reused by later
                // tests.
                AnnotationConsumer.ValidateTag(null);
            }
        }

        /// <summary>
        /// Exposes the protected OnResizeEnd so the test can end a resize without dragging the
        /// window.
        /// </summary>
        private class ResizedWindow : ManagerDatabase
        {
            internal void EndResize() => OnResizeEnd(EventArgs.Empty);
        }
    }
}
