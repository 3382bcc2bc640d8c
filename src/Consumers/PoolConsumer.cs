/*
 * Shows a small fixed-size dialog for viewing and changing four boolean settings held in static
 * fields of AdapterContainer and ObserverError. SearchDatabase builds the controls. The Load
 * handler copies the current static values into four check boxes, inverting _AttributeCode for
 * m_IssuerDatabase. The accept button's handler writes the boxes back with the same inversion and
 * closes the form. The cancel button closes without writing, so the statics keep their earlier
 * values. A static field tracks one shared instance, which ResetDatabase creates on demand and a
 * FormClosed handler clears.
 */
namespace mentor.Consumers
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    using mentor.Visitors;

    internal class PoolConsumer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handed to the BaseList constructor in SearchDatabase, and disposed only when Dispose
        /// runs with applyres true.
        /// </summary>
        private System.ComponentModel.IContainer m_InterpreterDatabase = null;

        internal System.Windows.Forms.CheckBox _SingletonReponse;
        internal System.Windows.Forms.Button _AnnotationReponse;
        internal System.Windows.Forms.Button m_ProcReponse;
        internal System.Windows.Forms.CheckBox _ResolverDatabase;
        internal System.Windows.Forms.CheckBox m_ListenerDatabase;
        private mentor.Adapter.BaseList m_VisitorDatabase;
        internal System.Windows.Forms.CheckBox m_IssuerDatabase;

        /// <summary>
        /// applyres is true for an explicit Dispose and false when called from a finalizer, so the
        /// container is only touched in the first case. The finally block makes base.Dispose run
        /// even if disposing the container throws.
        /// </summary>
        protected override void Dispose(bool applyres)
        {
            try
            {
                if (applyres && m_InterpreterDatabase != null)
                {
                    m_InterpreterDatabase.Dispose();
                }
            }
            finally
            {
                base.Dispose(applyres);
            }
        }

        /// <summary>
        /// The shared instance returned by ResetDatabase; null means no instance is registered. The
        /// constructor fills it only when it is empty, so the first form built stays registered
        /// until it is cleared or replaced.
        /// </summary>
        private static mentor.Consumers.PoolConsumer m_ContextDatabase;

        /// <summary>
        /// Creates the controls, sets their properties and hooks the event handlers. The
        /// constructor calls it first, because every handler reads check box fields that are
        /// assigned here.
        /// </summary>
        private void SearchDatabase()
        {
            this.m_InterpreterDatabase = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mentor.Consumers.PoolConsumer));
            this._SingletonReponse = new System.Windows.Forms.CheckBox();
            this._AnnotationReponse = new System.Windows.Forms.Button();
            this.m_ProcReponse = new System.Windows.Forms.Button();
            this._ResolverDatabase = new System.Windows.Forms.CheckBox();
            this.m_ListenerDatabase = new System.Windows.Forms.CheckBox();
            this.m_VisitorDatabase = new mentor.Adapter.BaseList(this.m_InterpreterDatabase);
            this.m_IssuerDatabase = new System.Windows.Forms.CheckBox();
            // Layout of the group and the form is suspended while properties are set, so controls
            // are not repositioned after each change. The calls at the end of this method resume
            // it.
            this.m_VisitorDatabase.SuspendLayout();
            this.SuspendLayout();
            //
            // _SingletonReponse
            //
            this._SingletonReponse.AutoSize = true;
            this._SingletonReponse.Location = new System.Drawing.Point(38, 75);
            this._SingletonReponse.Margin = new System.Windows.Forms.Padding(4);
            this._SingletonReponse.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28319942);
            this._SingletonReponse.Size = new System.Drawing.Size(89, 19);
            this._SingletonReponse.TabIndex = 5;
            this._SingletonReponse.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327200162);
            this._SingletonReponse.UseVisualStyleBackColor = true;
            //
            // _AnnotationReponse
            //
            this._AnnotationReponse.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057428724))));
            this._AnnotationReponse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._AnnotationReponse.Location = new System.Drawing.Point(21, 155);
            this._AnnotationReponse.Margin = new System.Windows.Forms.Padding(4);
            this._AnnotationReponse.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833902129);
            this._AnnotationReponse.Size = new System.Drawing.Size(125, 31);
            this._AnnotationReponse.TabIndex = 6;
            this._AnnotationReponse.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968925348);
            this._AnnotationReponse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._AnnotationReponse.UseVisualStyleBackColor = true;
            // LoginDatabase is the only path that saves the check box states back to the statics.
            this._AnnotationReponse.Click += new System.EventHandler(this.LoginDatabase);
            //
            // m_ProcReponse
            //
            this.m_ProcReponse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Clicking this button sets the form's DialogResult to Cancel. PatchDatabase also
            // closes the form explicitly, so the button ends the dialog either way.
            this.m_ProcReponse.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218742278))));
            this.m_ProcReponse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_ProcReponse.Location = new System.Drawing.Point(154, 155);
            this.m_ProcReponse.Margin = new System.Windows.Forms.Padding(4);
            this.m_ProcReponse.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867036346);
            this.m_ProcReponse.Size = new System.Drawing.Size(125, 31);
            this.m_ProcReponse.TabIndex = 7;
            this.m_ProcReponse.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093305512);
            this.m_ProcReponse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_ProcReponse.UseVisualStyleBackColor = true;
            this.m_ProcReponse.Click += new System.EventHandler(this.PatchDatabase);
            //
            // _ResolverDatabase
            //
            this._ResolverDatabase.AutoSize = true;
            this._ResolverDatabase.BackColor = System.Drawing.Color.Transparent;
            this._ResolverDatabase.Location = new System.Drawing.Point(38, 47);
            this._ResolverDatabase.Margin = new System.Windows.Forms.Padding(4);
            this._ResolverDatabase.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986931601);
            this._ResolverDatabase.Size = new System.Drawing.Size(89, 19);
            this._ResolverDatabase.TabIndex = 4;
            // TabStop is false here and on m_ListenerDatabase, so inside the group Tab moves only
            // between _SingletonReponse and m_IssuerDatabase.
            this._ResolverDatabase.TabStop = false;
            this._ResolverDatabase.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216748802);
            this._ResolverDatabase.UseVisualStyleBackColor = false;
            //
            // m_ListenerDatabase
            //
            this.m_ListenerDatabase.AutoSize = true;
            this.m_ListenerDatabase.BackColor = System.Drawing.Color.Transparent;
            this.m_ListenerDatabase.Location = new System.Drawing.Point(38, 20);
            this.m_ListenerDatabase.Margin = new System.Windows.Forms.Padding(4);
            this.m_ListenerDatabase.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773361713);
            this.m_ListenerDatabase.Size = new System.Drawing.Size(104, 19);
            this.m_ListenerDatabase.TabIndex = 3;
            this.m_ListenerDatabase.TabStop = false;
            this.m_ListenerDatabase.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26881602);
            this.m_ListenerDatabase.UseVisualStyleBackColor = false;
            //
            // m_VisitorDatabase
            //
            this.m_VisitorDatabase.PrintValue(System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220))))));
            // These boxes belong to the group, not the form, so their Locations are relative to
            // it. The y values 20, 47, 75 and 104 stack m_ListenerDatabase, _ResolverDatabase,
            // _SingletonReponse and m_IssuerDatabase from top to bottom.
            this.m_VisitorDatabase.Controls.Add(this.m_IssuerDatabase);
            this.m_VisitorDatabase.Controls.Add(this.m_ListenerDatabase);
            this.m_VisitorDatabase.Controls.Add(this._SingletonReponse);
            this.m_VisitorDatabase.Controls.Add(this._ResolverDatabase);
            this.m_VisitorDatabase.Location = new System.Drawing.Point(19, 12);
            this.m_VisitorDatabase.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833941977);
            this.m_VisitorDatabase.Size = new System.Drawing.Size(258, 136);
            this.m_VisitorDatabase.TabIndex = 15;
            this.m_VisitorDatabase.TabStop = false;
            //
            // m_IssuerDatabase
            //
            this.m_IssuerDatabase.AutoSize = true;
            this.m_IssuerDatabase.Location = new System.Drawing.Point(38, 104);
            this.m_IssuerDatabase.Margin = new System.Windows.Forms.Padding(4);
            this.m_IssuerDatabase.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945790324);
            this.m_IssuerDatabase.Size = new System.Drawing.Size(89, 19);
            // This shares TabIndex 6 with _AnnotationReponse, but the two have different parents,
            // so their tab orders do not collide.
            this.m_IssuerDatabase.TabIndex = 6;
            this.m_IssuerDatabase.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256875694);
            this.m_IssuerDatabase.UseVisualStyleBackColor = true;
            //
            // mentor.Consumers.PoolConsumer
            //
            this.AcceptButton = this._AnnotationReponse;
            // Sizes are given for 120 DPI and scaled by the ratio of the screen DPI to 120. At 96
            // DPI the factor is 0.8, so the 292 by 201 client area becomes about 234 by 161.
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.m_ProcReponse;
            this.ClientSize = new System.Drawing.Size(292, 201);
            this.Controls.Add(this.m_VisitorDatabase);
            this.Controls.Add(this.m_ProcReponse);
            this.Controls.Add(this._AnnotationReponse);
            this.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255642561), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011672219);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95814350);
            // Load fills the boxes before the form first appears, and Shown fires after it is
            // displayed.
            this.Load += new System.EventHandler(this.IncludeDatabase);
            this.Shown += new System.EventHandler(this.ConnectDatabase);
            this.m_VisitorDatabase.ResumeLayout(false);
            this.m_VisitorDatabase.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the controls, then registers this form as the shared instance if none is set yet.
        /// A form built directly this way gets no FormClosed handler.
        /// </summary>
        internal PoolConsumer()
        {
            SearchDatabase();
            if (m_ContextDatabase == null) m_ContextDatabase = this;
        }

        /// <summary>
        /// Returns the shared form, creating one only when the field is null. Only a form created
        /// here gets TestDatabase attached, so closing it clears the field and the next call builds
        /// a new form.
        /// </summary>
        internal static PoolConsumer ResetDatabase()
        {
            if(m_ContextDatabase == null)
            {
                m_ContextDatabase = new PoolConsumer();
                m_ContextDatabase.FormClosed += new System.Windows.Forms.FormClosedEventHandler(TestDatabase);
            }
            return m_ContextDatabase;
        }

        /// <summary>
        /// Replaces the shared instance with any form, including null, and attaches no FormClosed
        /// handler to it.
        /// </summary>
        internal static void InterruptDatabase(PoolConsumer last)
        {
            m_ContextDatabase = last;
        }

        /// <summary>
        /// Resets the shared field so that ResetDatabase cannot hand out a form that has already
        /// closed.
        /// </summary>
        private static void TestDatabase(object spec, System.Windows.Forms.FormClosedEventArgs cust)
        {
            m_ContextDatabase = null;
        }

        /// <summary>
        /// Copies each box into its static field and closes the form. Closing through the cancel
        /// path skips this, so nothing is saved then.
        /// </summary>
        internal void LoginDatabase(object sender, System.EventArgs ord)
        {
            mentor.Visitors.AdapterContainer.m_PoolContainer = m_ListenerDatabase.Checked;
            mentor.Visitors.AdapterContainer.singletonContainer = _ResolverDatabase.Checked;
            mentor.Visitors.ObserverError.containerError = _SingletonReponse.Checked;
            // This mirrors the inversion in IncludeDatabase, so opening and accepting unchanged
            // keeps the value. For example, _AttributeCode true loads as an unchecked box, and an
            // unchecked box writes back true.
            mentor.Visitors.AdapterContainer._AttributeCode = !m_IssuerDatabase.Checked;
            this.Close();
        }

        /// <summary>
        /// Closes without touching any static field, which discards edits made to the boxes.
        /// </summary>
        internal void PatchDatabase(object sender, System.EventArgs vis)
        {
            this.Close();
        }

        internal void IncludeDatabase(object param, System.EventArgs second)
        {
            // The form is kept above other windows only when _AttributeCode is false and
            // AdapterTask._AdvisorTask is true. Otherwise TopMost stays at its default.
            if (!mentor.Visitors.AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
            {
                this.TopMost = true;
            }
            m_ListenerDatabase.Checked = mentor.Visitors.AdapterContainer.m_PoolContainer;
            _ResolverDatabase.Checked = mentor.Visitors.AdapterContainer.singletonContainer;
            _SingletonReponse.Checked = mentor.Visitors.ObserverError.containerError;
            // The box shows the opposite of _AttributeCode, so a checked box means the flag is
            // false.
            m_IssuerDatabase.Checked = !mentor.Visitors.AdapterContainer._AttributeCode;
        }

        internal void ConnectDatabase(object spec, System.EventArgs cont)
        {
            // Focus is set here rather than in Load, because the button is not yet visible during
            // Load. This leaves the accept button focused once the dialog appears.
            this._AnnotationReponse.Focus();
        }
    }
}
