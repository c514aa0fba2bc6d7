namespace Solsalin.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Solsalin.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Blank
        {
            get
            {
                object obj = ResourceManager.GetObject("Blank", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CheckBox
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckBox", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CheckBoxChecked
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckBoxChecked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CheckBoxCheckedClick
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckBoxCheckedClick", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CheckBoxCheckedOver
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckBoxCheckedOver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CheckBoxClick
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckBoxClick", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CheckBoxOver
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckBoxOver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap LargeButton
        {
            get
            {
                object obj = ResourceManager.GetObject("LargeButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap LargeButtonClick
        {
            get
            {
                object obj = ResourceManager.GetObject("LargeButtonClick", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap LargeButtonOver
        {
            get
            {
                object obj = ResourceManager.GetObject("LargeButtonOver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap MediumButton
        {
            get
            {
                object obj = ResourceManager.GetObject("MediumButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap MediumButtonClick
        {
            get
            {
                object obj = ResourceManager.GetObject("MediumButtonClick", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap MediumButtonOver
        {
            get
            {
                object obj = ResourceManager.GetObject("MediumButtonOver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RadioButton
        {
            get
            {
                object obj = ResourceManager.GetObject("RadioButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RadioButtonChecked
        {
            get
            {
                object obj = ResourceManager.GetObject("RadioButtonChecked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RadioButtonCheckedClick
        {
            get
            {
                object obj = ResourceManager.GetObject("RadioButtonCheckedClick", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RadioButtonCheckedOver
        {
            get
            {
                object obj = ResourceManager.GetObject("RadioButtonCheckedOver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RadioButtonClick
        {
            get
            {
                object obj = ResourceManager.GetObject("RadioButtonClick", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RadioButtonOver
        {
            get
            {
                object obj = ResourceManager.GetObject("RadioButtonOver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SmallButton
        {
            get
            {
                object obj = ResourceManager.GetObject("SmallButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SmallButtonClick
        {
            get
            {
                object obj = ResourceManager.GetObject("SmallButtonClick", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SmallButtonOver
        {
            get
            {
                object obj = ResourceManager.GetObject("SmallButtonOver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
