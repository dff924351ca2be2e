namespace RW_Camera_Cab_Position.Properties {
    
    
    /// <summary>
    /// The images of the buttons and of the camera grids, read from Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RW_Camera_Cab_Position.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Camera_Cab_Position {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Camera_Cab_Position")));
            }
        }
        
        internal static System.Drawing.Bitmap Camera_Cab_Position_Pw {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Camera_Cab_Position_Pw")));
            }
        }
        
        internal static System.Drawing.Bitmap Icona_01 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Icona_01")));
            }
        }
        
        internal static System.Drawing.Bitmap Icona_02 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Icona_02")));
            }
        }
    }
}
