/*
 * Builds screens and keeps them as a stack of open screens inside MainForm.panel1. AddControl
 * creates a business object from a type name by reflection and lets it create its visual control.
 * It caches the pair by name in FullControlList, so a later open of the same name reuses the
 * instance. Opening pushes the pair onto the static ControlList, hides the previous top and shows
 * the new one, and CloseControl pops it and shows the one beneath. The device kind, picked from
 * the primary screen size in the constructor, selects the namespace where control types are looked
 * up first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace Garmeno.Base
{
    sealed class ControlManager : IDisposable
    {
        /// <summary>
        /// Pairs a business object with the control that shows it. Being a struct, each copy in the
        /// cache or the stack holds its own two references.
        /// </summary>
        public struct BO
        {
            public BusinessObject Business;
            public BaseControl Control;
        }

        /// <summary>
        /// Stack of open screens, with the last element on top and visible. It is static, but every
        /// constructor call replaces it with an empty list.
        /// </summary>
        private static List<BO> ControlList;
        /// <summary>
        /// Keyed by the name given to AddControl or OpenControl. Both methods share this
        /// dictionary, so one key reaches one cached instance.
        /// </summary>
        private Dictionary<string, BO> FullControlList;
        public BaseControl CurrentControl;

        private string screenNamespace;

        public enum pdatipusok
        {
            MC1000=0,
            MC3000,
            PPC320x240,
            PPC480x640
        }

        private pdatipusok pdaTipus;
        public pdatipusok PdaTipus
        {
            get { return pdaTipus; }
            private set { pdaTipus = value; }
        }

        private static MainForm mainForm;

        public ControlManager(MainForm foform)
        {
            MainForm = foform;
            ControlList = new List<BO>();
            FullControlList = new Dictionary<string, BO>();
            // Sizes must match exactly: 240x240 gives MC1000, 324x324 or 320x320 gives MC3000, and
            // 480x640 gives PPC480x640. Any other size, such as 240x320, falls to PPC320x240.
            if ((Screen.PrimaryScreen.Bounds.Width == 240) && (Screen.PrimaryScreen.Bounds.Height== 240))
            PdaTipus = pdatipusok.MC1000;
            else if ((Screen.PrimaryScreen.Bounds.Width == 324 && Screen.PrimaryScreen.Bounds.Height == 324) ||
                     (Screen.PrimaryScreen.Bounds.Width == 320 && Screen.PrimaryScreen.Bounds.Height == 320))
                    PdaTipus = pdatipusok.MC3000;
                    else if ((Screen.PrimaryScreen.Bounds.Width == 480 && Screen.PrimaryScreen.Bounds.Height == 640))
                PdaTipus = pdatipusok.PPC480x640;
            else
                PdaTipus = pdatipusok.PPC320x240;


            // Device-specific control types are looked up under this namespace first, for example
            // "Garmeno.MC3000.".
            this.screenNamespace = string.Format("Garmeno.{0}.", PdaTipus);
        }

        public static MainForm MainForm
        {
            get { return mainForm; }
            set { mainForm = value; }
        }

        /// <summary>
        /// A null text hides the status panel. Any other text, the empty string included, shows the
        /// panel with that text on StatuszButton.
        /// </summary>
        public void SetStatusz(string statusz)
        {
            if (statusz == null)
                MainForm.StatuszPanel.Visible = false;
            else
            {
                MainForm.StatuszPanel.Visible = true;
                MainForm.StatuszButton.Text = statusz;
            }
        }
        public BO AddControl(string boName)
        {
            return AddControl(boName, null);
        }
        /// <summary>
        /// Type.GetType must be able to resolve boName, such as "Garmeno.Bolti.KodBeolvasClass",
        /// and the type needs a public parameterless constructor. A cached entry skips creation,
        /// yet SetBinding and the open sequence still run on every call.
        /// </summary>
        public BO AddControl(string boName, params object[] initparm)
        {
            BO newbo;

            if (this.FullControlList.ContainsKey(boName) == false)
            {
                newbo = new BO();
                Type type = Type.GetType(boName);
                ConstructorInfo ci = type.GetConstructor(new Type[] { });
                newbo.Business = (BusinessObject)ci.Invoke(null);
                newbo.Control = newbo.Business.CreateVisualControl();
                newbo.Control.SetBusinessObject(newbo.Business);
                this.FullControlList.Add(boName, newbo);
                // Named after the cache size just after the add, so the third cached entry becomes
                // "Control3".
                newbo.Control.Name = "Control" + this.FullControlList.Count.ToString();
            }
            else
            {
                newbo = this.FullControlList[boName];
            }
            // Runs before Init and OnOpen, so the bindings exist by the time the screen loads its
            // data.
            newbo.Business.SetBinding();
            OpenControl(newbo, initparm);

            return newbo;
        }
        /// <summary>
        /// Resolves the type in the device namespace first, then in Garmeno.PDACommon. If neither
        /// exists, it shows a message and returns null. On PPC480x640 the control is set to scale
        /// by DPI against 128 dpi.
        /// </summary>
        public BaseControl CreateControl(string controlName)
        {
            Type type = Type.GetType(screenNamespace + controlName);
            if (type == null)
            {
                type = Type.GetType("Garmeno.PDACommon." + controlName);
                if (type == null)
                {
                    MessageClass.ShowMessage("Nincs ilyen form!\r\n" + controlName);
                    return null;
                }
            }
            ConstructorInfo ci = type.GetConstructor(new Type[] { });
            BaseControl control = (BaseControl)ci.Invoke(null);
            if (PdaTipus == pdatipusok.PPC480x640)
            {
                control.AutoScaleDimensions = new SizeF(128F, 128F);
                control.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            }
            return control;
        }
        /// <summary>
        /// A cached name reopens the cached pair and ignores bo. A new name resolves the type as
        /// CreateControl does, but without the DPI setting, then caches it and opens it with the
        /// wait cursor shown.
        /// </summary>
        public BaseControl OpenControl(string controlName, BusinessObject bo)
        {
            if (this.FullControlList.ContainsKey(controlName))
            {
                OpenControl(this.FullControlList[controlName],null);
                return this.FullControlList[controlName].Control;
            }
            else
            {
                Type type = Type.GetType(screenNamespace + controlName);
                if (type == null)
                {
                    type = Type.GetType("Garmeno.PDACommon." + controlName);
                    if (type == null)
                    {
                        MessageClass.ShowMessage("Nincs ilyen form!\r\n" + controlName);
                        return null;
                    }
                }
                ConstructorInfo ci = type.GetConstructor(new Type[] { });
                BaseControl control = (BaseControl)ci.Invoke(null);

                control.SetBusinessObject(bo);
                // Both struct fields are assigned below, so the local needs no constructor call.
                BO bob;
                bob.Control = control;
                bob.Business = bo;
                this.FullControlList.Add(controlName, bob);
                OpenControl(control, bo);
                return control;
            }
        }

        /// <summary>
        /// Init runs first. The previous top is hidden before this pair is pushed, because
        /// SetLastVisible always acts on the last element. After the push the control is docked
        /// into panel1 and OnOpen runs. SetLastVisible(true) then shows and focuses it and updates
        /// CurrentControl and the status text.
        /// </summary>
        private void OpenControl(BO bo, object[] initparm)
        {
            bo.Business.Enabled = true;
            bo.Control.Enabled = true;
            bo.Business.Init(bo.Control,initparm);
            if (ControlList.Count > 0)
                SetLastVisible(false);
            ControlList.Add(bo);
            bo.Control.Dock = DockStyle.Fill;
 
            MainForm.panel1.Controls.Add(bo.Control);
            MainForm.panel1.ResumeLayout();
            MainForm.ResumeLayout();
            ControlList[ControlList.Count - 1].Business.OnOpen();
            CurrentControl = bo.Control;
            SetLastVisible(true);
        }
        /// <summary>
        /// The cursor is reset in finally, so it returns to default even if Init or OnOpen throws.
        /// The name uses the stack size before the push: with two screens open, the new one is
        /// "Control2".
        /// </summary>
        private void OpenControl(BaseControl control, BusinessObject business)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BO bo = new BO();
                bo.Business = business;
                bo.Control = control;
                bo.Control.Name = "Control" + ControlList.Count.ToString();
                // The inner OpenControl hides the previous screen, calls OnOpen and shows this one.
                OpenControl(bo, null);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        public void CloseNincsTerero()
        {
            CloseControl(true);
        }
        /// <summary>
        /// Does nothing while the current screen is a NincsTerero. CloseNincsTerero closes without
        /// that check.
        /// </summary>
        public void CloseControl()
        {
            if (!(Program.ControlManager.CurrentControl is PDACommon.NincsTerero))
                CloseControl(true);
        }
        /// <summary>
        /// The bottom screen is never closed, because Count must exceed 1. The top is hidden,
        /// OnClose runs, and then the last child of panel1 is removed, which relies on panel1's
        /// child order following the stack. With screenRefresh false the new top stays hidden, and
        /// CurrentControl still refers to the removed control until a later SetLastVisible.
        /// </summary>
        public void CloseControl(bool screenRefresh)
        {
            if (ControlList.Count > 1)
            {
                SetLastVisible(false);
                ControlList[ControlList.Count - 1].Business.OnClose();
                MainForm.panel1.Controls.RemoveAt(MainForm.panel1.Controls.Count - 1);
                ControlList[ControlList.Count - 1].Business.Enabled = false;
                ControlList[ControlList.Count - 1].Control.Enabled = false;
                ControlList.RemoveAt(ControlList.Count - 1);
                if (screenRefresh)
                {

                    MainForm.ResumeLayout();
                    MainForm.panel1.ResumeLayout();
                    ControlList[ControlList.Count - 1].Business.OnOpen();
                    SetLastVisible(true);
                }
            }
        }
        /// <summary>
        /// Acts only on the top of the stack and makes it CurrentControl. The status text comes
        /// from its Title, so a null Title hides the status panel. An empty stack leaves everything
        /// unchanged.
        /// </summary>
        public void SetLastVisible(bool visible)
        {
            if (ControlList.Count > 0)
            {
                BO lastbo = ControlList[ControlList.Count - 1];
                CurrentControl = lastbo.Control;
                CurrentControl.SetVisible(visible);
                if (visible) CurrentControl.Focus();
                CurrentControl.Business.VisibleChange(visible);
                SetStatusz(lastbo.Control.Title);
            }
        }


        /// <summary>
        /// ControlList is static, so clearing it empties the stack shared by every instance.
        /// </summary>
        public void Dispose()
        {
            ControlList.Clear();
            FullControlList.Clear();
        }
    }
}
