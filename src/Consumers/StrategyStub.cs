/*
 * A small fixed dialog that asks for one line of text and rejects it when empty or already present
 * in authenticationStub. The caller puts the initial text in m_ConnectionStub and the existing
 * values in authenticationStub. On load the text moves into the box and the field is cleared, so
 * afterwards m_ConnectionStub holds a value only if the confirm button accepted one. Enter
 * triggers confirm and Esc triggers the cancel button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Consumers {
    internal class StrategyStub : Form {
        /// <summary>
        /// In and out value: the initial text on entry, and the accepted text after a successful
        /// confirm, or empty otherwise.
        /// </summary>
        internal string m_ConnectionStub;
        /// <summary>
        /// Values the entry may not match; must be non-null before confirm is clicked.
        /// </summary>
        internal List<string> authenticationStub;
        private Label _ServerStub;
        private TextBox facadeStub;
        internal Button _SpecificationStub;
        internal Button requestStub;
        internal Label paramsStub;
        private IContainer exceptionStub = null;

        internal StrategyStub() {
            CollectObserver();
        }

        /// <summary>
        /// Validates the trimmed text in order: first emptiness, then duplicates. On failure it
        /// shows a message and returns focus to the box so the dialog stays open.
        /// </summary>
        private void CallObserver(object sender, EventArgs e) {
            string text = facadeStub.Text.Trim();
            // Trimming first means input of only spaces is treated as empty.
            if (text == "") {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094951775));
                facadeStub.Focus();
            } else {
                // Exact, case-sensitive comparison; list entries themselves are not trimmed, so
                // one with surrounding spaces would not match the trimmed input.
                for (int i = 0; i < authenticationStub.Count; i++) {
                    if (authenticationStub[i] == text) {
                        MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95832924));
                        facadeStub.Focus();
                        return;
                    }
                }
                // Set only after both checks pass, right before closing, so a rejected entry
                // leaves the field empty.
                m_ConnectionStub = text;
                Close();
            }
        }

        /// <summary>
        /// Copies the caller's initial text into the box, then clears the field so closing without
        /// a valid confirm returns empty.
        /// </summary>
        private void ReflectObserver(object sender, EventArgs e) {
            facadeStub.Text = m_ConnectionStub;
            m_ConnectionStub = "";
        }

        /// <summary>
        /// Does nothing; the button's DialogResult of Cancel is what closes a modal dialog.
        /// </summary>
        private void ResolveObserver(object sender, EventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && exceptionStub != null) {
                exceptionStub.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires confirm to CallObserver and Load to ReflectObserver.
        /// AcceptButton and CancelButton map Enter and Esc to the two buttons.
        /// </summary>
        private void CollectObserver() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StrategyStub));
            _ServerStub = new Label();
            facadeStub = new TextBox();
            _SpecificationStub = new Button();
            requestStub = new Button();
            paramsStub = new Label();
            SuspendLayout();
            _ServerStub.AutoSize = true;
            _ServerStub.Location = new Point(12, 11);
            _ServerStub.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833902409);
            _ServerStub.Size = new Size(142, 15);
            _ServerStub.TabIndex = 0;
            _ServerStub.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093573609);
            facadeStub.Location = new Point(15, 33);
            facadeStub.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290530736);
            facadeStub.Size = new Size(258, 25);
            facadeStub.TabIndex = 1;
            // Setting DialogResult on this button lets a click close the dialog with no code in
            // its handler.
            _SpecificationStub.DialogResult = DialogResult.Cancel;
            _SpecificationStub.Image = (Image)resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688730805));
            _SpecificationStub.ImageAlign = ContentAlignment.MiddleRight;
            _SpecificationStub.Location = new Point(177, 68);
            _SpecificationStub.Margin = new Padding(4);
            _SpecificationStub.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468780738);
            _SpecificationStub.Size = new Size(96, 31);
            _SpecificationStub.TabIndex = 175;
            _SpecificationStub.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111737667);
            _SpecificationStub.TextImageRelation = TextImageRelation.ImageBeforeText;
            _SpecificationStub.UseVisualStyleBackColor = true;
            _SpecificationStub.Click += ResolveObserver;
            requestStub.Image = (Image)resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290558556));
            requestStub.ImageAlign = ContentAlignment.MiddleRight;
            requestStub.Location = new Point(71, 68);
            requestStub.Margin = new Padding(4);
            requestStub.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796831355);
            requestStub.Size = new Size(98, 31);
            requestStub.TabIndex = 174;
            requestStub.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308229308);
            requestStub.TextImageRelation = TextImageRelation.ImageBeforeText;
            requestStub.UseVisualStyleBackColor = true;
            requestStub.Click += CallObserver;
            paramsStub.AutoSize = true;
            paramsStub.Location = new Point(169, 80);
            paramsStub.Margin = new Padding(4, 0, 4, 0);
            paramsStub.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256864528);
            paramsStub.Size = new Size(0, 15);
            paramsStub.TabIndex = 173;
            // Enter in the text box runs the same validation as clicking confirm.
            AcceptButton = requestStub;
            AutoScaleDimensions = new SizeF(8f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = _SpecificationStub;
            ClientSize = new Size(288, 113);
            Controls.Add(_SpecificationStub);
            Controls.Add(requestStub);
            Controls.Add(paramsStub);
            Controls.Add(facadeStub);
            Controls.Add(_ServerStub);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468754790);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986963021);
            Load += ReflectObserver;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
