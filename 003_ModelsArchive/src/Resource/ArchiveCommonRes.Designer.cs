namespace Models.Archive.Resource {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ArchiveCommonRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ArchiveCommonRes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Models.Archive.Resource.ArchiveCommonRes", typeof(ArchiveCommonRes).Assembly);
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string Arabic_NameExceededMaxLength {
            get {
                return ResourceManager.GetString("Arabic_NameExceededMaxLength", resourceCulture);
            }
        }

        public static string Arabic_NameRequired {
            get {
                return ResourceManager.GetString("Arabic_NameRequired", resourceCulture);
            }
        }

        public static string ArcEmpDocumentNotExist {
            get {
                return ResourceManager.GetString("ArcEmpDocumentNotExist", resourceCulture);
            }
        }

        public static string ArcEmpDocumentTypeNotExist {
            get {
                return ResourceManager.GetString("ArcEmpDocumentTypeNotExist", resourceCulture);
            }
        }

        public static string CategoryCodeRequired {
            get {
                return ResourceManager.GetString("CategoryCodeRequired", resourceCulture);
            }
        }

        public static string CityRequiredMSg {
            get {
                return ResourceManager.GetString("CityRequiredMSg", resourceCulture);
            }
        }

        public static string CountryRequiredMSg {
            get {
                return ResourceManager.GetString("CountryRequiredMSg", resourceCulture);
            }
        }

        public static string DescriptionExceededMaxLength {
            get {
                return ResourceManager.GetString("DescriptionExceededMaxLength", resourceCulture);
            }
        }

        public static string DescriptionRequired {
            get {
                return ResourceManager.GetString("DescriptionRequired", resourceCulture);
            }
        }

        public static string DestinationRequired {
            get {
                return ResourceManager.GetString("DestinationRequired", resourceCulture);
            }
        }

        public static string DocumentTypeCodeRequired {
            get {
                return ResourceManager.GetString("DocumentTypeCodeRequired", resourceCulture);
            }
        }

        public static string EndDateMustGraterThanStartDate {
            get {
                return ResourceManager.GetString("EndDateMustGraterThanStartDate", resourceCulture);
            }
        }

        public static string MsgApproveStatus {
            get {
                return ResourceManager.GetString("MsgApproveStatus", resourceCulture);
            }
        }

        public static string MsgCantAddMoreThanFileAccToDocType {
            get {
                return ResourceManager.GetString("MsgCantAddMoreThanFileAccToDocType", resourceCulture);
            }
        }

        public static string MsgCantAddSecurityGroupCodeMoreThanOne {
            get {
                return ResourceManager.GetString("MsgCantAddSecurityGroupCodeMoreThanOne", resourceCulture);
            }
        }

        public static string MsgCantDuplicateDocumentFiles {
            get {
                return ResourceManager.GetString("MsgCantDuplicateDocumentFiles", resourceCulture);
            }
        }

        public static string MsgCantDuplicateFiles {
            get {
                return ResourceManager.GetString("MsgCantDuplicateFiles", resourceCulture);
            }
        }

        public static string MsgDocumentTypeExistRelatedToDocument {
            get {
                return ResourceManager.GetString("MsgDocumentTypeExistRelatedToDocument", resourceCulture);
            }
        }

        public static string MsgSelectAtLeastOneUserType {
            get {
                return ResourceManager.GetString("MsgSelectAtLeastOneUserType", resourceCulture);
            }
        }

        public static string MsgSelectDocoment {
            get {
                return ResourceManager.GetString("MsgSelectDocoment", resourceCulture);
            }
        }

        public static string MsgStartAndEndDateRequiredAccToDocType {
            get {
                return ResourceManager.GetString("MsgStartAndEndDateRequiredAccToDocType", resourceCulture);
            }
        }

        public static string NameExceededMaxLength {
            get {
                return ResourceManager.GetString("NameExceededMaxLength", resourceCulture);
            }
        }

        public static string NameRequired {
            get {
                return ResourceManager.GetString("NameRequired", resourceCulture);
            }
        }

        public static string NotExistdata {
            get {
                return ResourceManager.GetString("NotExistdata", resourceCulture);
            }
        }

        public static string ProjectCodeRequired {
            get {
                return ResourceManager.GetString("ProjectCodeRequired", resourceCulture);
            }
        }

        public static string SerialNoRequired {
            get {
                return ResourceManager.GetString("SerialNoRequired", resourceCulture);
            }
        }

        public static string ShortNameExceededMaxLength {
            get {
                return ResourceManager.GetString("ShortNameExceededMaxLength", resourceCulture);
            }
        }

        public static string ShortNameRequired {
            get {
                return ResourceManager.GetString("ShortNameRequired", resourceCulture);
            }
        }
    }
}
