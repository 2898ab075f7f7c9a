namespace BravaLin.Droid {
    using System;
    
    
    /// <summary>
    ///  A class that contains references to the application resources. This includes resources
    ///  Visual Studio supports, plus additional resources like bitmaps.

    /// </summary>
    public partial class Resource {
        /// <summary>
        /// Attribute names.

        /// </summary>
        public partial class Attribute {
            static Attribute() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Attribute() {
            }
        }
        /// <summary>
        /// Boolean resources.

        /// </summary>
        public class Boolean {
            static Boolean() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Boolean() {
            }

            // aapt resource value: 0x7f050000
            public const int abc_action_bar_embed_tabs = 2131034112;

            // aapt resource value: 0x7f050001
            public const int abc_config_actionMenuItemAllCaps = 2131034113;

            // aapt resource value: 0x7f050002
            public const int config_materialPreferenceIconSpaceReserved = 2131034114;

            // aapt resource value: 0x7f050003
            public const int enable_system_alarm_service_default = 2131034115;

            // aapt resource value: 0x7f050004
            public const int enable_system_foreground_service_default = 2131034116;

            // aapt resource value: 0x7f050005
            public const int enable_system_job_service_default = 2131034117;

            // aapt resource value: 0x7f050006
            public const int is_tablet = 2131034118;

            // aapt resource value: 0x7f050007
            public const int mtrl_btn_textappearance_all_caps = 2131034119;

            // aapt resource value: 0x7f050008
            public const int workmanager_test_configuration = 2131034120;
        }
    }
}
