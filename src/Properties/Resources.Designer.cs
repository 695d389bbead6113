namespace CalipsoBazar.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CalipsoBazar.Properties.Resources", typeof(Resources).Assembly);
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

        internal static global::System.Drawing.Bitmap faBars
        {
            get
            {
                object obj = ResourceManager.GetObject("faBars", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faBeer
        {
            get
            {
                object obj = ResourceManager.GetObject("faBeer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faCheck
        {
            get
            {
                object obj = ResourceManager.GetObject("faCheck", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faClose
        {
            get
            {
                object obj = ResourceManager.GetObject("faClose", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faDownload
        {
            get
            {
                object obj = ResourceManager.GetObject("faDownload", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faFileText
        {
            get
            {
                object obj = ResourceManager.GetObject("faFileText", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faFolderClose
        {
            get
            {
                object obj = ResourceManager.GetObject("faFolderClose", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faFolderOpen
        {
            get
            {
                object obj = ResourceManager.GetObject("faFolderOpen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faPaste
        {
            get
            {
                object obj = ResourceManager.GetObject("faPaste", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faPlay
        {
            get
            {
                object obj = ResourceManager.GetObject("faPlay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faQuestion
        {
            get
            {
                object obj = ResourceManager.GetObject("faQuestion", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faRefresh
        {
            get
            {
                object obj = ResourceManager.GetObject("faRefresh", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faShare
        {
            get
            {
                object obj = ResourceManager.GetObject("faShare", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faSync
        {
            get
            {
                object obj = ResourceManager.GetObject("faSync", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faUpdate
        {
            get
            {
                object obj = ResourceManager.GetObject("faUpdate", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap faVersion
        {
            get
            {
                object obj = ResourceManager.GetObject("faVersion", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
