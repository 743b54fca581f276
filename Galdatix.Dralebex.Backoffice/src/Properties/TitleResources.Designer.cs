namespace Galdatix.Dralebex.Backoffice.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class TitleResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TitleResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Galdatix.Dralebex.Backoffice.Properties.TitleResources", typeof(TitleResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aftermarket packet label print.
        /// </summary>
        internal static string aftermarket_packet_label_print {
            get {
                return ResourceManager.GetString("aftermarket_packet_label_print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change status.
        /// </summary>
        internal static string change_status {
            get {
                return ResourceManager.GetString("change_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collective transfer.
        /// </summary>
        internal static string collective_transfer {
            get {
                return ResourceManager.GetString("collective_transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete.
        /// </summary>
        internal static string complete {
            get {
                return ResourceManager.GetString("complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete production part.
        /// </summary>
        internal static string complete_production_part {
            get {
                return ResourceManager.GetString("complete_production_part", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string delete {
            get {
                return ResourceManager.GetString("delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ean label.
        /// </summary>
        internal static string ean_label {
            get {
                return ResourceManager.GetString("ean_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        internal static string information {
            get {
                return ResourceManager.GetString("information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label design.
        /// </summary>
        internal static string label_design {
            get {
                return ResourceManager.GetString("label_design", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location label print.
        /// </summary>
        internal static string location_label_print {
            get {
                return ResourceManager.GetString("location_label_print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge free.
        /// </summary>
        internal static string merge_free {
            get {
                return ResourceManager.GetString("merge_free", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Packet label print.
        /// </summary>
        internal static string packet_label_print {
            get {
                return ResourceManager.GetString("packet_label_print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        internal static string preview {
            get {
                return ResourceManager.GetString("preview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print ean label.
        /// </summary>
        internal static string print_ean_label {
            get {
                return ResourceManager.GetString("print_ean_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print label.
        /// </summary>
        internal static string print_label {
            get {
                return ResourceManager.GetString("print_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record lock.
        /// </summary>
        internal static string record_lock {
            get {
                return ResourceManager.GetString("record_lock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reprint label.
        /// </summary>
        internal static string reprint_label {
            get {
                return ResourceManager.GetString("reprint_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string reset {
            get {
                return ResourceManager.GetString("reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string save {
            get {
                return ResourceManager.GetString("save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select consumables.
        /// </summary>
        internal static string select_consumables {
            get {
                return ResourceManager.GetString("select_consumables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select item.
        /// </summary>
        internal static string select_item {
            get {
                return ResourceManager.GetString("select_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select waste item.
        /// </summary>
        internal static string select_waste_item {
            get {
                return ResourceManager.GetString("select_waste_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync logo depot.
        /// </summary>
        internal static string sync_logo_depot {
            get {
                return ResourceManager.GetString("sync_logo_depot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronize and {0} transfer.
        /// </summary>
        internal static string synchronize_and_0_transfer {
            get {
                return ResourceManager.GetString("synchronize_and_0_transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer.
        /// </summary>
        internal static string transfer {
            get {
                return ResourceManager.GetString("transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer to logo.
        /// </summary>
        internal static string transfer_to_logo {
            get {
                return ResourceManager.GetString("transfer_to_logo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo.
        /// </summary>
        internal static string undo {
            get {
                return ResourceManager.GetString("undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User login.
        /// </summary>
        internal static string user_login {
            get {
                return ResourceManager.GetString("user_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string warning {
            get {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }
    }
}
