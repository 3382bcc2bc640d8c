/*
 * A modal settings dialog for editing per-entry values held in mdlRunFormula2._WatcherTemplate and
 * pushing the changed ones into the matching records of mdlRunFormula2.Product. On Load, the
 * template is copied field by field into statusBridge and the list gets one line per entry.
 * Picking a line shows that entry's values in the edit boxes and check boxes. Text boxes turn red
 * on each keystroke when their parsed value differs from the template, but they write to the
 * working copy only on Leave, after validation; check boxes write at once. Saving copies only the
 * changed fields into products with the same ExchangeID, makes the working copy the new template,
 * refreshes two other views when they are visible, and closes; cancelling just closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Consumers;
using mentor.Managers;
using mentor.Mappers;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Configurations {
  internal class ProducerListenerConfig : Form {

    /// <summary>
    /// Shared instance handed out by DeleteMapper. The first constructed form claims it and
    /// CalcMapper can overwrite it. RateProperty clears it on close, but that hook is attached only
    /// to forms created inside DeleteMapper.
    /// </summary>
    private static ProducerListenerConfig _ParamsBridge;

    /// <summary>
    /// Entry list whose positions match statusBridge and the template one to one, so SelectedIndex
    /// is used directly as an index into both arrays.
    /// </summary>
    internal ListBox m_AdapterBridge;
    /// <summary>
    /// Cancel button, wired to PopMapper and also set as the form's CancelButton.
    /// </summary>
    internal Button writerBridge;
    /// <summary>
    /// Save button, wired to CheckProperty. It is also the focus target that forces pending Leave
    /// validation on the edit boxes.
    /// </summary>
    internal Button m_InterceptorBridge;
    /// <summary>
    /// Shows helperAttribute multiplied by 10000; VisitMapper divides by 10000 when storing.
    /// </summary>
    internal TextBox productBridge;
    /// <summary>
    /// Shows m_CallbackAttribute, stored as typed.
    /// </summary>
    internal TextBox producerBridge;
    internal Label m_CustomerBridge;
    internal Label m_ExporterBridge;
    /// <summary>
    /// Shows m_ProxyAttribute; ManageMapper truncates the input to a whole number.
    /// </summary>
    internal TextBox collectionBridge;
    internal Label invocationBridge;
    /// <summary>
    /// Mirrors _ComparatorAttribute through FindProperty.
    /// </summary>
    internal CheckBox m_DispatcherBridge;
    /// <summary>
    /// Mirrors m_FieldAttribute through RevertProperty.
    /// </summary>
    internal CheckBox m_ReaderBridge;
    /// <summary>
    /// Shows m_GetterAttribute.
    /// </summary>
    internal TextBox instanceBridge;
    /// <summary>
    /// Shows _QueueAttribute.
    /// </summary>
    internal TextBox methodBridge;
    internal Panel _AdvisorBridge;
    /// <summary>
    /// Mirrors _PoolAttribute through SetupMapper.
    /// </summary>
    internal CheckBox _AccountBridge;
    /// <summary>
    /// Shows _SingletonAttribute.
    /// </summary>
    internal TextBox m_ModelBridge;
    /// <summary>
    /// Group container holding the check boxes and the four lower edit boxes.
    /// </summary>
    internal BaseList m_ServiceBridge;
    /// <summary>
    /// Group container holding the four upper edit boxes and their labels.
    /// </summary>
    private BaseList regBridge;
    internal Label m_AttrBridge;
    /// <summary>
    /// Shows m_BroadcasterAttribute; on Leave the same input is written to configurationAttribute
    /// too.
    /// </summary>
    internal TextBox _ProcessBridge;
    internal Label _MockBridge;
    /// <summary>
    /// Shows _WorkerAttribute multiplied by 10000; on Leave the scaled input is also written to
    /// registryAttribute.
    /// </summary>
    internal TextBox m_MessageBridge;
    internal Label importerBridge;
    /// <summary>
    /// Components container created first in GetMapper and disposed in Dispose.
    /// </summary>
    private IContainer _PageBridge;

    /// <summary>
    /// Builds every control before anything else. This instance becomes the shared one only if none
    /// is set, so constructing a second form directly leaves the first one in place.
    /// </summary>
    internal ProducerListenerConfig() {
      GetMapper();
      if (_ParamsBridge == null)
        _ParamsBridge = this;
    }

    /// <summary>
    /// Returns the shared form and creates one when none exists. The FormClosed hook clears the
    /// field, so the next call after a close builds a new form instead of returning the closed one.
    /// </summary>
    internal static ProducerListenerConfig DeleteMapper() {
      if (_ParamsBridge == null) {
        _ParamsBridge = new ProducerListenerConfig();
        _ParamsBridge.FormClosed += RateProperty;
      }

      return _ParamsBridge;
    }

    /// <summary>
    /// Working copy of the template, reallocated on every Load. All edits go here and are compared
    /// with mdlRunFormula2._WatcherTemplate at the same index to decide the red or black colouring.
    /// </summary>
    internal AttrAttribute[] statusBridge;
    /// <summary>
    /// Sets the shared instance directly. No close hook is attached here, so the field keeps
    /// pointing at this form after it closes unless the form already has RateProperty attached.
    /// </summary>
    internal static void CalcMapper(ProducerListenerConfig task) {
      _ParamsBridge = task;
    }

    /// <summary>
    /// FormClosed handler attached by DeleteMapper. It forgets the shared instance so it is not
    /// reused.
    /// </summary>
    private static void RateProperty(object v, FormClosedEventArgs map) {
      _ParamsBridge = null;
    }

    /// <summary>
    /// Index of the entry currently shown in the editors, set only in DisableProperty. It stays -1
    /// until the first selection, and while it is negative every Leave handler returns without
    /// storing anything. The check-box handlers store through this index rather than through
    /// SelectedIndex.
    /// </summary>
    internal int _FilterBridge = -1;

    /// <summary>
    /// Load handler. It copies the template, fills the list and picks the initial entry. Setting
    /// SelectedIndex raises SelectedIndexChanged, which fills the editors through DisableProperty,
    /// so statusBridge has to be complete before any index is assigned.
    /// </summary>
    internal void CountProperty(object item, EventArgs b) {
      // The window is kept on top only when _AttributeCode is false and _AdvisorTask is true.
      if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask) {
        TopMost = true;
      }

      // The copy is made field by field into a newly allocated array of the same length, so the
      // working values start equal to the template. Sixteen fields are copied for each entry.
      statusBridge = new AttrAttribute[mdlRunFormula2._WatcherTemplate.Length];
      for (int e = 0; e < mdlRunFormula2._WatcherTemplate.Length; e++) {
        statusBridge[e]._SingletonAttribute = mdlRunFormula2._WatcherTemplate[e]._SingletonAttribute;
        statusBridge[e].m_CallbackAttribute = mdlRunFormula2._WatcherTemplate[e].m_CallbackAttribute;
        statusBridge[e].helperAttribute = mdlRunFormula2._WatcherTemplate[e].helperAttribute;
        statusBridge[e].configurationAttribute = mdlRunFormula2._WatcherTemplate[e].configurationAttribute;
        statusBridge[e].registryAttribute = mdlRunFormula2._WatcherTemplate[e].registryAttribute;
        statusBridge[e].m_BroadcasterAttribute = mdlRunFormula2._WatcherTemplate[e].m_BroadcasterAttribute;
        statusBridge[e]._WorkerAttribute = mdlRunFormula2._WatcherTemplate[e]._WorkerAttribute;
        statusBridge[e].m_ProxyAttribute = mdlRunFormula2._WatcherTemplate[e].m_ProxyAttribute;
        statusBridge[e].mockAttribute = mdlRunFormula2._WatcherTemplate[e].mockAttribute;
        statusBridge[e].m_ProcessAttribute = mdlRunFormula2._WatcherTemplate[e].m_ProcessAttribute;
        statusBridge[e]._ImporterAttribute = mdlRunFormula2._WatcherTemplate[e]._ImporterAttribute;
        statusBridge[e]._PoolAttribute = mdlRunFormula2._WatcherTemplate[e]._PoolAttribute;
        statusBridge[e].m_FieldAttribute = mdlRunFormula2._WatcherTemplate[e].m_FieldAttribute;
        statusBridge[e]._ComparatorAttribute = mdlRunFormula2._WatcherTemplate[e]._ComparatorAttribute;
        statusBridge[e]._QueueAttribute = mdlRunFormula2._WatcherTemplate[e]._QueueAttribute;
        statusBridge[e].m_GetterAttribute = mdlRunFormula2._WatcherTemplate[e].m_GetterAttribute;
      }

      // The list is rebuilt from scratch so that item positions line up exactly with statusBridge.
      m_AdapterBridge.Items.Clear();
      for (int m = 0; m < statusBridge.Length; m++) {
        // Each line joins m_ProcessAttribute and mockAttribute with a fixed separator string.
        m_AdapterBridge.Items.Add(statusBridge[m].m_ProcessAttribute + "£º" + statusBridge[m].mockAttribute);
      }
      if (m_AdapterBridge.Items.Count > 0) {
        // A negative _CustomerContainer means there is no current item, and the first entry is
        // taken. Otherwise the code looks for the entry whose m_ProcessAttribute equals the
        // ExchangeID at that position of ServerMappingMapper._ExporterCode. For example, if that
        // ExchangeID matches the fourth entry, index 3 is selected.
        if (AdapterContainer._CustomerContainer < 0 && m_AdapterBridge.Items.Count > 0) {
          m_AdapterBridge.SelectedIndex = 0;
        } else {
          for (int ac = 0; ac < statusBridge.Length; ac++) {
            if (statusBridge[ac].m_ProcessAttribute == ServerMappingMapper._ExporterCode[AdapterContainer._CustomerContainer].ExchangeID) {
              m_AdapterBridge.SelectedIndex = ac;
              break;
            }
          }
        }

        // When no entry matches, the index is still -1, so the first entry is used. An empty
        // template skips all of this and leaves the editors unfilled.
        if (m_AdapterBridge.SelectedIndex == -1 && m_AdapterBridge.Items.Count > 0) {
          m_AdapterBridge.SelectedIndex = 0;
        }
      }
    }

    /// <summary>
    /// List selection handler; it reloads the editors for the newly picked entry.
    /// </summary>
    internal void ForgotProperty(object first, EventArgs cust) {
      DisableProperty();
    }

    /// <summary>
    /// Fills every editor from the selected working entry and colours each control red if its value
    /// differs from the template, black if not. Setting Text or Checked raises the matching
    /// TextChanged and CheckedChanged handlers, which colour the control too. The explicit
    /// colouring here runs after them and sets the final colour.
    /// </summary>
    internal void DisableProperty() {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      // This must be set before any control is filled. The CheckedChanged handlers raised below
      // store through _FilterBridge, and without this they would write into the previously shown
      // entry.
      _FilterBridge = b;
      producerBridge.Text = statusBridge[b].m_CallbackAttribute.ToString();
      if (!(mdlRunFormula2._WatcherTemplate[b].m_CallbackAttribute == statusBridge[b].m_CallbackAttribute)) {
        producerBridge.ForeColor = Color.Red;
      } else {
        // Only this box also has its font reset to regular when it matches.
        producerBridge.Font = new Font(producerBridge.Font, FontStyle.Regular);
        producerBridge.ForeColor = Color.Black;
      }

      // The value is stored as a fraction and shown multiplied by 10000. For example, a stored
      // 0.0003 displays as roughly 3, and VisitMapper multiplies the typed value by 0.0001 when
      // storing it.
      productBridge.Text = (statusBridge[b].helperAttribute * 10000).ToString();
      if (!(mdlRunFormula2._WatcherTemplate[b].helperAttribute == statusBridge[b].helperAttribute)) {
        productBridge.ForeColor = Color.Red;
      } else {
        productBridge.ForeColor = Color.Black;
      }

      // Only m_BroadcasterAttribute is displayed, although CancelMapper writes the same input to
      // configurationAttribute as well.
      _ProcessBridge.Text = statusBridge[b].m_BroadcasterAttribute.ToString();
      if (!(mdlRunFormula2._WatcherTemplate[b].m_BroadcasterAttribute == statusBridge[b].m_BroadcasterAttribute)) {
        _ProcessBridge.ForeColor = Color.Red;
      } else {
        _ProcessBridge.ForeColor = Color.Black;
      }

      // Same scaling as helperAttribute: the display is multiplied by 10000 here, and LogoutMapper
      // multiplies by 0.0001 when storing.
      m_MessageBridge.Text = (statusBridge[b]._WorkerAttribute * 10000).ToString();
      if (!(mdlRunFormula2._WatcherTemplate[b]._WorkerAttribute == statusBridge[b]._WorkerAttribute)) {
        m_MessageBridge.ForeColor = Color.Red;
      } else {
        m_MessageBridge.ForeColor = Color.Black;
      }

      collectionBridge.Text = statusBridge[b].m_ProxyAttribute.ToString();
      if (!(mdlRunFormula2._WatcherTemplate[b].m_ProxyAttribute == statusBridge[b].m_ProxyAttribute)) {
        collectionBridge.ForeColor = Color.Red;
      } else {
        collectionBridge.ForeColor = Color.Black;
      }

      // Changing Checked raises RevertProperty, which stores the same value back into this entry;
      // that is harmless because _FilterBridge already equals b.
      m_ReaderBridge.Checked = statusBridge[b].m_FieldAttribute;
      if (!(mdlRunFormula2._WatcherTemplate[b].m_FieldAttribute == statusBridge[b].m_FieldAttribute)) {
        m_ReaderBridge.ForeColor = Color.Red;
      } else {
        m_ReaderBridge.ForeColor = Color.Black;
      }

      m_DispatcherBridge.Checked = statusBridge[b]._ComparatorAttribute;
      if (!(mdlRunFormula2._WatcherTemplate[b]._ComparatorAttribute == statusBridge[b]._ComparatorAttribute)) {
        m_DispatcherBridge.ForeColor = Color.Red;
      } else {
        m_DispatcherBridge.ForeColor = Color.Black;
      }

      _AccountBridge.Checked = statusBridge[b]._PoolAttribute;
      if (!(mdlRunFormula2._WatcherTemplate[b]._PoolAttribute == statusBridge[b]._PoolAttribute)) {
        _AccountBridge.ForeColor = Color.Red;
      } else {
        _AccountBridge.ForeColor = Color.Black;
      }

      methodBridge.Text = statusBridge[b]._QueueAttribute.ToString();
      if (!(mdlRunFormula2._WatcherTemplate[b]._QueueAttribute == statusBridge[b]._QueueAttribute)) {
        methodBridge.ForeColor = Color.Red;
      } else {
        methodBridge.ForeColor = Color.Black;
      }

      instanceBridge.Text = statusBridge[b].m_GetterAttribute.ToString();
      if (!(mdlRunFormula2._WatcherTemplate[b].m_GetterAttribute == statusBridge[b].m_GetterAttribute)) {
        instanceBridge.ForeColor = Color.Red;
      } else {
        instanceBridge.ForeColor = Color.Black;
      }

      m_ModelBridge.Text = statusBridge[b]._SingletonAttribute.ToString();
      if (!(mdlRunFormula2._WatcherTemplate[b]._SingletonAttribute == statusBridge[b]._SingletonAttribute)) {
        m_ModelBridge.ForeColor = Color.Red;
      } else {
        m_ModelBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Save handler. It folds the working copy into the product list, makes it the new template,
    /// refreshes the dependent views and closes the form.
    /// </summary>
    internal void CheckProperty(object asset, EventArgs pred) {
      // Moving focus to the save button raises Leave on the edit box that still holds focus
      // (as when Enter triggers the accept button), so its typed value reaches the working copy.
      m_InterceptorBridge.Focus();
      struProduct b;
      int c = 0;
      // Every product whose ExchangeID equals an entry's m_ProcessAttribute is updated. The inner
      // loop does not stop at the first match, so duplicate products all receive the changes.
      // Entries with no matching product affect only the template.
      while (c < statusBridge.Length) {
        for (int e = 0; e < mdlRunFormula2.Product.Count; e++) {
          if (statusBridge[c].m_ProcessAttribute == mdlRunFormula2.Product[e].ExchangeID) {
            b = mdlRunFormula2.Product[e];
            // A field is copied only when the working value differs from the template, so product
            // fields not edited here keep their current values. For example, editing only the take
            // box changes m_BroadcasterAttribute and configurationAttribute, so at most
            // FeeAmountExit2 and FeeAmountExit are written.
            if (!(mdlRunFormula2._WatcherTemplate[c]._SingletonAttribute == statusBridge[c]._SingletonAttribute)) b.BackExitDiff = statusBridge[c]._SingletonAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c].m_CallbackAttribute == statusBridge[c].m_CallbackAttribute)) b.FeeAmountEntry = statusBridge[c].m_CallbackAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c].helperAttribute == statusBridge[c].helperAttribute)) b.FeeRatioEntry = statusBridge[c].helperAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c].m_BroadcasterAttribute == statusBridge[c].m_BroadcasterAttribute)) b.FeeAmountExit2 = statusBridge[c].m_BroadcasterAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c]._WorkerAttribute == statusBridge[c]._WorkerAttribute)) b.FeeRatioExit2 = statusBridge[c]._WorkerAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c].configurationAttribute == statusBridge[c].configurationAttribute)) b.FeeAmountExit = statusBridge[c].configurationAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c].registryAttribute == statusBridge[c].registryAttribute)) b.FeeRatioExit = statusBridge[c].registryAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c].m_ProxyAttribute == statusBridge[c].m_ProxyAttribute)) b.VolumeMultiple = statusBridge[c].m_ProxyAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c]._PoolAttribute == statusBridge[c]._PoolAttribute)) b.IsUseBackExit = statusBridge[c]._PoolAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c].m_FieldAttribute == statusBridge[c].m_FieldAttribute)) b.IsUseStopLost = statusBridge[c].m_FieldAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c]._ComparatorAttribute == statusBridge[c]._ComparatorAttribute)) b.IsUseStopWin = statusBridge[c]._ComparatorAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c]._QueueAttribute == statusBridge[c]._QueueAttribute)) b.StopLostDiff = statusBridge[c]._QueueAttribute;
            if (!(mdlRunFormula2._WatcherTemplate[c].m_GetterAttribute == statusBridge[c].m_GetterAttribute)) b.StopWinDiff = statusBridge[c].m_GetterAttribute;
            // Storing b back at index e is what makes the edits reach the list when struProduct is
            // a value type.
            mdlRunFormula2.Product[e] = b;
          }
        }
        c++;
      }

      // The template now refers to the statusBridge array itself. The next Load allocates a new
      // working array, so later edits are again compared against this saved state.
      mdlRunFormula2._WatcherTemplate = statusBridge;
      // The other view gets a new title from AdapterContainer.RestartCode and then CancelProcessor
      // is called, but only while that view is visible.
      if (ConsumerManagerAdapter.CountContainer().Visible) {
        ConsumerManagerAdapter.CountContainer().Text = AdapterContainer.RestartCode();
        ConsumerManagerAdapter.CountContainer().CancelProcessor();
      }
      // RegisterDatabase(2, -1) is called only while the client's _AdapterComposer is visible.
      if (ManagerDatabase.GetClient()._AdapterComposer.Visible) {
        ManagerDatabase.GetClient().RegisterDatabase(2, -1);
      }
      Close();
    }

    /// <summary>
    /// Shown handler. It puts the initial focus on the save button, so edit boxes raise Leave only
    /// after the user has entered them.
    /// </summary>
    internal void FlushProperty(object v, EventArgs ord) {
      m_InterceptorBridge.Focus();
    }

    /// <summary>
    /// CheckedChanged handler for the m_DispatcherBridge box. It colours against the template at
    /// SelectedIndex but stores at _FilterBridge; the two agree because each selection change runs
    /// DisableProperty first.
    /// </summary>
    internal void FindProperty(object value, EventArgs ivk) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b]._ComparatorAttribute == m_DispatcherBridge.Checked)) {
        m_DispatcherBridge.ForeColor = Color.Red;
      } else {
        m_DispatcherBridge.ForeColor = Color.Black;
      }

      statusBridge[_FilterBridge]._ComparatorAttribute = m_DispatcherBridge.Checked;
    }

    /// <summary>
    /// Same pattern for m_ReaderBridge, which writes m_FieldAttribute.
    /// </summary>
    internal void RevertProperty(object setup, EventArgs visitor) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b].m_FieldAttribute == m_ReaderBridge.Checked)) {
        m_ReaderBridge.ForeColor = Color.Red;
      } else {
        m_ReaderBridge.ForeColor = Color.Black;
      }

      statusBridge[_FilterBridge].m_FieldAttribute = m_ReaderBridge.Checked;
    }

    /// <summary>
    /// Same pattern for _AccountBridge, which writes _PoolAttribute.
    /// </summary>
    internal void SetupMapper(object sender, EventArgs counter) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b]._PoolAttribute == _AccountBridge.Checked)) {
        _AccountBridge.ForeColor = Color.Red;
      } else {
        _AccountBridge.ForeColor = Color.Black;
      }

      statusBridge[_FilterBridge]._PoolAttribute = _AccountBridge.Checked;
    }

    /// <summary>
    /// Leave handler for the whole-number box. Blank text, text rejected by
    /// AdapterContainer.PostCode, or a negative value shows a message, puts focus back with the
    /// text selected, and keeps the previously stored value.
    /// </summary>
    private void ManageMapper(object instance, EventArgs map) {
      if (_FilterBridge < 0)
        return;
      if (collectionBridge.Text.Trim() == "") {
        MessageBox.Show("Ê×³ÖÇ¿ÖÆ¼ÓÔØ(NoBC)²»ÄÜÎª¿Õ");
        collectionBridge.Focus();
        collectionBridge.SelectAll();
        return;
      }

      if (!AdapterContainer.PostCode(collectionBridge.Text)) {
        MessageBox.Show("Ê×³ÖÇ¿ÖÆ¼ÓÔØ(NoBC)±ØÐëÎªÊý×Ö");
        collectionBridge.Focus();
        collectionBridge.SelectAll();
        return;
      }

      if (float.Parse(collectionBridge.Text) < 0) {
        MessageBox.Show("Ê×³ÖÇ¿ÖÆ¼ÓÔØ(NoBC)²»ÄÜÐ¡ÓÚ0");
        collectionBridge.Focus();
        collectionBridge.SelectAll();
        return;
      }

      // The int cast truncates fractional input, so 7.9 is stored as 7. The box keeps showing 7.9
      // until the entry is displayed again.
      statusBridge[_FilterBridge].m_ProxyAttribute = (int)float.Parse(collectionBridge.Text);
    }

    /// <summary>
    /// Leave handler with the same three checks; a valid value is stored as a float exactly as
    /// parsed.
    /// </summary>
    private void EnableMapper(object reference, EventArgs col) {
      if (_FilterBridge < 0)
        return;
      if (instanceBridge.Text.Trim() == "") {
        MessageBox.Show("ÊÕÒæ²¹×ã¼ÓÔØ(FillLots)²»ÄÜÎª¿Õ");
        instanceBridge.Focus();
        instanceBridge.SelectAll();
        return;
      }

      if (!AdapterContainer.PostCode(instanceBridge.Text)) {
        MessageBox.Show("ÊÕÒæ²¹×ã¼ÓÔØ(FillLots)±ØÐëÎªÊý×Ö");
        instanceBridge.Focus();
        instanceBridge.SelectAll();
        return;
      }

      if (float.Parse(instanceBridge.Text) < 0) {
        MessageBox.Show("ÊÕÒæ²¹×ã¼ÓÔØ(FillLots)²»ÄÜÐ¡ÓÚ0");
        instanceBridge.Focus();
        instanceBridge.SelectAll();
        return;
      }

      statusBridge[_FilterBridge].m_GetterAttribute = float.Parse(instanceBridge.Text);
    }

    /// <summary>
    /// Leave handler with the same checks, storing into _QueueAttribute.
    /// </summary>
    private void NewMapper(object ident, EventArgs pol) {
      if (_FilterBridge < 0)
        return;
      if (methodBridge.Text.Trim() == "") {
        MessageBox.Show("Ö¹Ëð²¹×ã¼ÓÔØ(LossLots)²»ÄÜÎª¿Õ");
        methodBridge.Focus();
        methodBridge.SelectAll();
        return;
      }

      if (!AdapterContainer.PostCode(methodBridge.Text)) {
        MessageBox.Show("Ö¹Ëð²¹×ã¼ÓÔØ (LossLots) ±ØÐëÎªÊý×Ö");
        methodBridge.Focus();
        methodBridge.SelectAll();
        return;
      }

      if (float.Parse(methodBridge.Text) < 0) {
        MessageBox.Show("Ö¹Ëð²¹×ã¼ÓÔØ (LossLots) ²»ÄÜÐ¡ÓÚ0");
        methodBridge.Focus();
        methodBridge.SelectAll();
        return;
      }

      statusBridge[_FilterBridge]._QueueAttribute = float.Parse(methodBridge.Text);
    }

    /// <summary>
    /// Leave handler with the same checks, storing into _SingletonAttribute.
    /// </summary>
    private void CustomizeMapper(object spec, EventArgs vis) {
      if (_FilterBridge < 0)
        return;
      if (m_ModelBridge.Text.Trim() == "") {
        MessageBox.Show("×î´ó³ÖÎ»(MaxLots)²»ÄÜÎª¿Õ");
        m_ModelBridge.Focus();
        m_ModelBridge.SelectAll();
        return;
      }

      if (!AdapterContainer.PostCode(m_ModelBridge.Text)) {
        MessageBox.Show("×î´ó³ÖÎ»(MaxLots)±ØÐëÎªÊý×Ö");
        m_ModelBridge.Focus();
        m_ModelBridge.SelectAll();
        return;
      }

      if (float.Parse(m_ModelBridge.Text) < 0) {
        MessageBox.Show("×î´ó³ÖÎ»(MaxLots)²»ÄÜÐ¡ÓÚ0");
        m_ModelBridge.Focus();
        m_ModelBridge.SelectAll();
        return;
      }

      statusBridge[_FilterBridge]._SingletonAttribute = float.Parse(m_ModelBridge.Text);
    }

    /// <summary>
    /// Same checks as the other Leave handlers, except that focus and selection are restored before
    /// the message box appears.
    /// </summary>
    private void ViewMapper(object init, EventArgs map) {
      if (_FilterBridge < 0)
        return;
      if (producerBridge.Text.Trim() == "") {
        producerBridge.Focus();
        producerBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÆðÐÐµã(Initial)²»ÄÜÎª¿Õ");
        return;
      }

      if (!AdapterContainer.PostCode(producerBridge.Text)) {
        producerBridge.Focus();
        producerBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÆðÐÐµã(Initial)±ØÐëÎªÊý×Ö");
        return;
      }

      if (float.Parse(producerBridge.Text) < 0) {
        producerBridge.Focus();
        producerBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÆðÐÐµã(Initial)²»ÄÜÐ¡ÓÚ0");
        return;
      }

      statusBridge[_FilterBridge].m_CallbackAttribute = float.Parse(producerBridge.Text);
    }

    /// <summary>
    /// Leave handler for the scaled box; validation matches the others and the value is divided
    /// down before storing.
    /// </summary>
    private void VisitMapper(object instance, EventArgs selection) {
      if (_FilterBridge < 0)
        return;
      if (productBridge.Text.Trim() == "") {
        productBridge.Focus();
        productBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÓ´ÊÕ±¶Êý(Multi)²»ÄÜÎª¿Õ");
        return;
      }

      if (!AdapterContainer.PostCode(productBridge.Text)) {
        productBridge.Focus();
        productBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÓ´ÊÕ±¶Êý(Multi)±ØÐëÎªÊý×Ö");
        return;
      }

      if (float.Parse(productBridge.Text) < 0) {
        productBridge.Focus();
        productBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÓ´ÊÕ±¶Êý(Multi)²»ÄÜÐ¡ÓÚ0");
        return;
      }

      // Typing 3 stores 0.0003 as a float. This is the inverse of the ×10000 display in
      // DisableProperty.
      statusBridge[_FilterBridge].helperAttribute = (float)(float.Parse(productBridge.Text) * 0.0001);
    }

    /// <summary>
    /// Cancel closes without copying statusBridge anywhere, so unsaved edits are dropped and the
    /// next Load starts again from the template.
    /// </summary>
    private void PopMapper(object setup, EventArgs pred) {
      Close();
    }

    /// <summary>
    /// Leave handler for the take box. After the usual checks, one input feeds two stored fields.
    /// </summary>
    private void CancelMapper(object instance, EventArgs attr) {
      if (_FilterBridge < 0)
        return;
      if (_ProcessBridge.Text.Trim() == "") {
        _ProcessBridge.Focus();
        _ProcessBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÓ¯Àûµã(Take)²»ÄÜÎª¿Õ");
        return;
      }

      if (!AdapterContainer.PostCode(_ProcessBridge.Text)) {
        _ProcessBridge.Focus();
        _ProcessBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÓ¯Àûµã(Take)±ØÐëÎªÊý×Ö");
        return;
      }

      if (float.Parse(_ProcessBridge.Text) < 0) {
        _ProcessBridge.Focus();
        _ProcessBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÓ¯Àûµã(Take)²»ÄÜÐ¡ÓÚ0");
        return;
      }

      // Both fields get the same value. On save they go to FeeAmountExit2 and FeeAmountExit
      // respectively, each only if it differs from the template.
      statusBridge[_FilterBridge].m_BroadcasterAttribute = float.Parse(_ProcessBridge.Text);
      statusBridge[_FilterBridge].configurationAttribute = float.Parse(_ProcessBridge.Text);
    }

    /// <summary>
    /// Leave handler for the scaled risk box. It writes two fields at the same ×0.0001 scale.
    /// </summary>
    private void LogoutMapper(object spec, EventArgs caller) {
      if (_FilterBridge < 0)
        return;
      if (m_MessageBridge.Text.Trim() == "") {
        m_MessageBridge.Focus();
        m_MessageBridge.SelectAll();
        MessageBox.Show("ÊÕÒ沢Ö¹ËðÕ¼±È(Risk)²»ÄÜÎª¿Õ");
        return;
      }

      if (!AdapterContainer.PostCode(m_MessageBridge.Text)) {
        m_MessageBridge.Focus();
        m_MessageBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÓë·çÏÕ±È (Risk)±ØÐëÎªÊý×Ö");
        return;
      }

      if (float.Parse(m_MessageBridge.Text) < 0) {
        m_MessageBridge.Focus();
        m_MessageBridge.SelectAll();
        MessageBox.Show("ÊÕÒæÓë·çÏÕ±È (Risk)²»ÄÜÐ¡ÓÚ0");
        return;
      }

      // Typing 5 stores 0.0005 into both _WorkerAttribute and registryAttribute; on save these
      // become FeeRatioExit2 and FeeRatioExit.
      statusBridge[_FilterBridge]._WorkerAttribute = (float)(float.Parse(m_MessageBridge.Text) * 0.0001);
      statusBridge[_FilterBridge].registryAttribute = (float)(float.Parse(m_MessageBridge.Text) * 0.0001);
    }

    /// <summary>
    /// TextChanged handler that recolours on each keystroke without storing anything. Blank,
    /// non-numeric or negative text returns silently and leaves the previous colour; messages and
    /// storing happen only on Leave.
    /// </summary>
    private void RemoveMapper(object setup, EventArgs pred) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (_FilterBridge < 0)
        return;
      if (producerBridge.Text.Trim() == "")
        return;
      if (!AdapterContainer.PostCode(producerBridge.Text))
        return;
      if (float.Parse(producerBridge.Text) < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b].m_CallbackAttribute == float.Parse(producerBridge.Text))) {
        producerBridge.ForeColor = Color.Red;
      } else {
        producerBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Live colouring for the scaled box.
    /// </summary>
    private void WriteMapper(object key, EventArgs cfg) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (_FilterBridge < 0)
        return;
      if (productBridge.Text.Trim() == "")
        return;
      if (!AdapterContainer.PostCode(productBridge.Text))
        return;
      if (float.Parse(productBridge.Text) < 0)
        return;
      // The same float conversion as VisitMapper is applied before comparing, so text that would
      // store exactly the template value shows black.
      if (!(mdlRunFormula2._WatcherTemplate[b].helperAttribute == (float)(float.Parse(productBridge.Text) * 0.0001))) {
        productBridge.ForeColor = Color.Red;
      } else {
        productBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Live colouring for the take box. It compares only against m_BroadcasterAttribute, even
    /// though Leave also writes configurationAttribute.
    /// </summary>
    private void RunMapper(object def, EventArgs second) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (_FilterBridge < 0)
        return;
      if (_ProcessBridge.Text.Trim() == "")
        return;
      if (!AdapterContainer.PostCode(_ProcessBridge.Text))
        return;
      if (float.Parse(_ProcessBridge.Text) < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b].m_BroadcasterAttribute == float.Parse(_ProcessBridge.Text))) {
        _ProcessBridge.ForeColor = Color.Red;
      } else {
        _ProcessBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Live colouring for the scaled risk box, using the same ×0.0001 conversion as LogoutMapper so
    /// equal stored values compare equal.
    /// </summary>
    private void MoveMapper(object instance, EventArgs cust) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (_FilterBridge < 0)
        return;
      if (m_MessageBridge.Text.Trim() == "")
        return;
      if (!AdapterContainer.PostCode(m_MessageBridge.Text))
        return;
      if (float.Parse(m_MessageBridge.Text) < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b]._WorkerAttribute == (float)(float.Parse(m_MessageBridge.Text) * 0.0001))) {
        m_MessageBridge.ForeColor = Color.Red;
      } else {
        m_MessageBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Live colouring for the whole-number box.
    /// </summary>
    private void InitMapper(object res, EventArgs token) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (_FilterBridge < 0)
        return;
      if (collectionBridge.Text.Trim() == "")
        return;
      if (!AdapterContainer.PostCode(collectionBridge.Text))
        return;
      if (float.Parse(collectionBridge.Text) < 0)
        return;
      // The template value is compared with the untruncated parsed float, so 7.9 shows red against
      // a stored 7 even though Leave would store 7.
      if (!(mdlRunFormula2._WatcherTemplate[b].m_ProxyAttribute == float.Parse(collectionBridge.Text))) {
        collectionBridge.ForeColor = Color.Red;
      } else {
        collectionBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Live colouring for instanceBridge; it compares the parsed value directly with
    /// m_GetterAttribute.
    /// </summary>
    private void DefineMapper(object setup, EventArgs cust) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (_FilterBridge < 0)
        return;
      if (instanceBridge.Text.Trim() == "")
        return;
      if (!AdapterContainer.PostCode(instanceBridge.Text))
        return;
      if (float.Parse(instanceBridge.Text) < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b].m_GetterAttribute == float.Parse(instanceBridge.Text))) {
        instanceBridge.ForeColor = Color.Red;
      } else {
        instanceBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Live colouring for methodBridge against _QueueAttribute.
    /// </summary>
    private void UpdateMapper(object instance, EventArgs ord) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (_FilterBridge < 0)
        return;
      if (methodBridge.Text.Trim() == "")
        return;
      if (!AdapterContainer.PostCode(methodBridge.Text))
        return;
      if (float.Parse(methodBridge.Text) < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b]._QueueAttribute == float.Parse(methodBridge.Text))) {
        methodBridge.ForeColor = Color.Red;
      } else {
        methodBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Live colouring for m_ModelBridge against _SingletonAttribute.
    /// </summary>
    private void PublishMapper(object key, EventArgs col) {
      int b = m_AdapterBridge.SelectedIndex;
      if (b < 0)
        return;
      if (_FilterBridge < 0)
        return;
      if (m_ModelBridge.Text.Trim() == "")
        return;
      if (!AdapterContainer.PostCode(m_ModelBridge.Text))
        return;
      if (float.Parse(m_ModelBridge.Text) < 0)
        return;
      if (!(mdlRunFormula2._WatcherTemplate[b]._SingletonAttribute == float.Parse(m_ModelBridge.Text))) {
        m_ModelBridge.ForeColor = Color.Red;
      } else {
        m_ModelBridge.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Disposes the components container only on an explicit dispose. The base form is disposed in
    /// every case because that call sits in the finally block.
    /// </summary>
    protected override void Dispose(bool issetup) {
      try {
        if (issetup && _PageBridge != null) {
          _PageBridge.Dispose();
        }
      }
       finally {
        base.Dispose(issetup);
      }
    }

    /// <summary>
    /// Creates, positions and wires every control. Each edit box pairs a TextChanged handler for
    /// live colouring with a Leave handler that validates and stores. Check boxes store on
    /// CheckedChanged, the list reloads the editors on selection, and Load and Shown start the
    /// dialog's flow.
    /// </summary>
    private void GetMapper() {
      _PageBridge = new Container();
      ComponentResourceManager b = new ComponentResourceManager(typeof(ProducerListenerConfig));
      m_AdapterBridge = new ListBox();
      writerBridge = new Button();
      m_InterceptorBridge = new Button();
      productBridge = new TextBox();
      producerBridge = new TextBox();
      m_CustomerBridge = new Label();
      m_ExporterBridge = new Label();
      collectionBridge = new TextBox();
      invocationBridge = new Label();
      m_DispatcherBridge = new CheckBox();
      m_ReaderBridge = new CheckBox();
      instanceBridge = new TextBox();
      methodBridge = new TextBox();
      _AdvisorBridge = new Panel();
      _AccountBridge = new CheckBox();
      m_ModelBridge = new TextBox();
      m_AttrBridge = new Label();
      _ProcessBridge = new TextBox();
      _MockBridge = new Label();
      m_MessageBridge = new TextBox();
      // Both group containers are constructed with the components container.
      m_ServiceBridge = new BaseList(_PageBridge);
      regBridge = new BaseList(_PageBridge);
      importerBridge = new Label();
      // Layout is suspended on every container while properties are set and resumed at the end, so
      // positions are computed once.
      _AdvisorBridge.SuspendLayout();
      m_ServiceBridge.SuspendLayout();
      regBridge.SuspendLayout();
      SuspendLayout();
      m_AdapterBridge.Dock = DockStyle.Fill;
      m_AdapterBridge.FormattingEnabled = true;
      m_AdapterBridge.IntegralHeight = false;
      m_AdapterBridge.ItemHeight = 12;
      m_AdapterBridge.Location = new Point(0, 0);
      m_AdapterBridge.Name = "listBox";
      m_AdapterBridge.Size = new Size(177, 300);
      m_AdapterBridge.TabIndex = 1;
      // Each selection change refills the editors through ForgotProperty and DisableProperty.
      m_AdapterBridge.SelectedIndexChanged += new EventHandler(ForgotProperty);
      writerBridge.DialogResult = DialogResult.Cancel;
      writerBridge.Image = (Image)b.GetObject("quxiaobtn.Image");
      writerBridge.ImageAlign = ContentAlignment.MiddleRight;
      writerBridge.Location = new Point(379, 346);
      writerBridge.Name = "quxiaobtn";
      writerBridge.Size = new Size(100, 25);
      writerBridge.TabIndex = 14;
      writerBridge.Text = "È¡ ÏûC";
      writerBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
      writerBridge.UseVisualStyleBackColor = true;
      writerBridge.Click += new EventHandler(PopMapper);
      m_InterceptorBridge.Image = (Image)b.GetObject("baocunbtn.Image");
      m_InterceptorBridge.ImageAlign = ContentAlignment.MiddleRight;
      m_InterceptorBridge.Location = new Point(272, 346);
      m_InterceptorBridge.Name = "baocunbtn";
      m_InterceptorBridge.Size = new Size(100, 25);
      m_InterceptorBridge.TabIndex = 13;
      m_InterceptorBridge.Text = "±£ ´æ(&C)";
      m_InterceptorBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
      m_InterceptorBridge.UseVisualStyleBackColor = true;
      m_InterceptorBridge.Click += new EventHandler(CheckProperty);
      productBridge.BackColor = SystemColors.Window;
      productBridge.Location = new Point(147, 44);
      productBridge.Name = "multiTextBox";
      productBridge.Size = new Size(120, 21);
      productBridge.TabIndex = 3;
      productBridge.TextAlign = HorizontalAlignment.Right;
      // TextChanged gives live colouring and Leave validates and stores; the same pairing is
      // repeated for every edit box below.
      productBridge.TextChanged += new EventHandler(WriteMapper);
      productBridge.Leave += new EventHandler(VisitMapper);
      producerBridge.BackColor = SystemColors.Window;
      producerBridge.Location = new Point(19, 44);
      producerBridge.Name = "initialTextBox";
      producerBridge.Size = new Size(120, 21);
      producerBridge.TabIndex = 2;
      producerBridge.TextAlign = HorizontalAlignment.Right;
      producerBridge.TextChanged += new EventHandler(RemoveMapper);
      producerBridge.Leave += new EventHandler(ViewMapper);
      m_CustomerBridge.AutoSize = true;
      m_CustomerBridge.Location = new Point(144, 27);
      m_CustomerBridge.Name = "label3";
      m_CustomerBridge.Size = new Size(131, 12);
      m_CustomerBridge.TabIndex = 40;
      m_CustomerBridge.Text = "ÊÕÒæÓ´ÊÕ±¶Êý(Multi)";
      m_ExporterBridge.AutoSize = true;
      m_ExporterBridge.Location = new Point(16, 27);
      m_ExporterBridge.Name = "label4";
      m_ExporterBridge.Size = new Size(125, 12);
      m_ExporterBridge.TabIndex = 39;
      m_ExporterBridge.Text = "ÊÕÒæÆðÐÐµã(Initial)";
      collectionBridge.BackColor = SystemColors.Window;
      collectionBridge.Location = new Point(20, 43);
      collectionBridge.Name = "noBackCoverTextBox";
      collectionBridge.Size = new Size(120, 21);
      collectionBridge.TabIndex = 5;
      collectionBridge.TextAlign = HorizontalAlignment.Right;
      collectionBridge.TextChanged += new EventHandler(InitMapper);
      collectionBridge.Leave += new EventHandler(ManageMapper);
      invocationBridge.AutoSize = true;
      invocationBridge.Location = new Point(16, 26);
      invocationBridge.Name = "label9";
      invocationBridge.Size = new Size(77, 12);
      invocationBridge.TabIndex = 60;
      invocationBridge.Text = "Òà×¢ÁãÊÖÐû";
      m_DispatcherBridge.AutoSize = true;
      m_DispatcherBridge.Location = new Point(147, 24);
      m_DispatcherBridge.Name = "weekCheckBox";
      m_DispatcherBridge.Size = new Size(72, 16);
      m_DispatcherBridge.TabIndex = 67;
      m_DispatcherBridge.Text = "ÊÀ½ç¹Û²ì";
      m_DispatcherBridge.UseVisualStyleBackColor = true;
      m_DispatcherBridge.CheckedChanged += new EventHandler(FindProperty);
      m_ReaderBridge.AutoSize = true;
      m_ReaderBridge.Location = new Point(20, 74);
      m_ReaderBridge.Name = "addPositionCheckBox";
      m_ReaderBridge.Size = new Size(72, 16);
      m_ReaderBridge.TabIndex = 69;
      m_ReaderBridge.Text = "Çí ¼Ó¼ÓÖÆ";
      m_ReaderBridge.UseVisualStyleBackColor = true;
      m_ReaderBridge.CheckedChanged += new EventHandler(RevertProperty);
      instanceBridge.BackColor = SystemColors.Window;
      instanceBridge.Location = new Point(147, 43);
      instanceBridge.Name = "fillLotsTextBox";
      instanceBridge.Size = new Size(120, 21);
      instanceBridge.TabIndex = 70;
      instanceBridge.TextAlign = HorizontalAlignment.Right;
      instanceBridge.TextChanged += new EventHandler(DefineMapper);
      instanceBridge.Leave += new EventHandler(EnableMapper);
      methodBridge.BackColor = SystemColors.Window;
      methodBridge.Location = new Point(20, 94);
      methodBridge.Name = "lossLotsTextBox";
      methodBridge.Size = new Size(120, 21);
      methodBridge.TabIndex = 71;
      methodBridge.TextAlign = HorizontalAlignment.Right;
      methodBridge.TextChanged += new EventHandler(UpdateMapper);
      methodBridge.Leave += new EventHandler(NewMapper);
      // The list fills the panel, which fixes its size and position on the form.
      _AdvisorBridge.Controls.Add(m_AdapterBridge);
      _AdvisorBridge.Location = new Point(10, 9);
      _AdvisorBridge.Name = "advisorBridgePanel";
      _AdvisorBridge.Size = new Size(177, 300);
      _AdvisorBridge.TabIndex = 72;
      _AccountBridge.AutoSize = true;
      _AccountBridge.ForeColor = SystemColors.ControlText;
      _AccountBridge.Location = new Point(147, 74);
      _AccountBridge.Name = "threeCheckBox";
      _AccountBridge.Size = new Size(96, 16);
      _AccountBridge.TabIndex = 73;
      _AccountBridge.Text = "¶à ²»²¹ÓÎÏ·";
      _AccountBridge.UseVisualStyleBackColor = true;
      _AccountBridge.CheckedChanged += new EventHandler(SetupMapper);
      m_ModelBridge.BackColor = SystemColors.Window;
      m_ModelBridge.Location = new Point(146, 94);
      m_ModelBridge.Name = "maxLotsTextBox";
      m_ModelBridge.Size = new Size(120, 21);
      m_ModelBridge.TabIndex = 74;
      m_ModelBridge.TextAlign = HorizontalAlignment.Right;
      m_ModelBridge.TextChanged += new EventHandler(PublishMapper);
      m_ModelBridge.Leave += new EventHandler(CustomizeMapper);
      m_AttrBridge.AutoSize = true;
      m_AttrBridge.Location = new Point(16, 83);
      m_AttrBridge.Name = "label2";
      m_AttrBridge.Size = new Size(125, 12);
      m_AttrBridge.TabIndex = 47;
      m_AttrBridge.Text = "µ¥º²Õ¨Íâ¼Ã³Ó(R)";
      _ProcessBridge.BackColor = SystemColors.Window;
      _ProcessBridge.Location = new Point(19, 100);
      _ProcessBridge.Name = "takeTextBox";
      _ProcessBridge.Size = new Size(120, 21);
      _ProcessBridge.TabIndex = 45;
      _ProcessBridge.TextAlign = HorizontalAlignment.Right;
      _ProcessBridge.TextChanged += new EventHandler(RunMapper);
      _ProcessBridge.Leave += new EventHandler(CancelMapper);
      _MockBridge.AutoSize = true;
      _MockBridge.Location = new Point(144, 83);
      _MockBridge.Name = "label5";
      _MockBridge.Size = new Size(131, 12);
      _MockBridge.TabIndex = 48;
      _MockBridge.Text = "ÊÕÒз¦ÖÕ¹éÀí(S/R)";
      m_MessageBridge.BackColor = SystemColors.Window;
      m_MessageBridge.Location = new Point(147, 100);
      m_MessageBridge.Name = "stopLossTextBox";
      m_MessageBridge.Size = new Size(120, 21);
      m_MessageBridge.TabIndex = 46;
      m_MessageBridge.TextAlign = HorizontalAlignment.Right;
      m_MessageBridge.TextChanged += new EventHandler(MoveMapper);
      m_MessageBridge.Leave += new EventHandler(LogoutMapper);
      m_ServiceBridge.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
      m_ServiceBridge.Controls.Add(instanceBridge);
      m_ServiceBridge.Controls.Add(m_ModelBridge);
      m_ServiceBridge.Controls.Add(methodBridge);
      m_ServiceBridge.Controls.Add(collectionBridge);
      m_ServiceBridge.Controls.Add(invocationBridge);
      m_ServiceBridge.Controls.Add(_AccountBridge);
      m_ServiceBridge.Controls.Add(m_DispatcherBridge);
      m_ServiceBridge.Controls.Add(m_ReaderBridge);
      m_ServiceBridge.Location = new Point(196, 166);
      m_ServiceBridge.Name = "noBackCoverGroupBox";
      m_ServiceBridge.Size = new Size(283, 142);
      m_ServiceBridge.TabIndex = 78;
      m_ServiceBridge.TabStop = false;
      regBridge.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
      regBridge.Controls.Add(m_AttrBridge);
      regBridge.Controls.Add(_ProcessBridge);
      regBridge.Controls.Add(_MockBridge);
      regBridge.Controls.Add(m_MessageBridge);
      regBridge.Controls.Add(m_ExporterBridge);
      regBridge.Controls.Add(producerBridge);
      regBridge.Controls.Add(m_CustomerBridge);
      regBridge.Controls.Add(productBridge);
      regBridge.Location = new Point(196, 9);
      regBridge.Margin = new System.Windows.Forms.Padding(2);
      regBridge.Name = "normalGroupBridge";
      regBridge.Padding = new System.Windows.Forms.Padding(2);
      regBridge.Size = new Size(283, 140);
      regBridge.TabIndex = 75;
      regBridge.TabStop = false;
      regBridge.Text = "ÆÕÍ¨²ÎÊý";
      importerBridge.AutoSize = true;
      importerBridge.ForeColor = Color.Red;
      importerBridge.Location = new Point(127, 319);
      importerBridge.Name = "warningLabel";
      importerBridge.Size = new Size(353, 12);
      importerBridge.TabIndex = 79;
      importerBridge.Text = "ÊÕÒæÓ´ÊÕ±Ø±¢Êý×È¶Ö¸ø:ÊÕÒæÓ´ÊÕ±¤»Ø¹é·Û²¹·Û°Ù¸¾³Ö°×(100)·Ý×Û¸öÊýÎ²";
      // Enter triggers save and Escape triggers cancel. The Enter path relies on CheckProperty
      // moving focus so the last edit box's Leave runs first.
      AcceptButton = m_InterceptorBridge;
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      AutoSize = true;
      CancelButton = writerBridge;
      ClientSize = new Size(491, 385);
      Controls.Add(importerBridge);
      Controls.Add(regBridge);
      Controls.Add(m_ServiceBridge);
      Controls.Add(_AdvisorBridge);
      Controls.Add(m_InterceptorBridge);
      Controls.Add(writerBridge);
      Font = new Font("ËÎ Ìå", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "mainConfigForm";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "¸ú µ¥Éè Öã";
      // Load builds the working copy and selects an entry; Shown then moves focus to the save
      // button.
      Load += new EventHandler(CountProperty);
      Shown += new EventHandler(FlushProperty);
      // Layout is resumed inner containers first, then the form itself.
      _AdvisorBridge.ResumeLayout(false);
      m_ServiceBridge.ResumeLayout(false);
      m_ServiceBridge.PerformLayout();
      regBridge.ResumeLayout(false);
      regBridge.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
