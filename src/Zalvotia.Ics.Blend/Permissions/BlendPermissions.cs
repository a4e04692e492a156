/*
 * Holds the permission name strings used by the definition provider, built by joining the group
 * prefix or the parent's Default name with a suffix. GetAll gathers every public constant in this
 * class and its nested classes by reflection. That result includes GroupName itself and the
 * SettingUi names, which do not start with the group prefix.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Blend.Permissions
{
    public class BlendPermissions
    {
        public const string GroupName = "Blend";

        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(BlendPermissions));
        }

        public class BlendRecord
        {
            public const string Default = GroupName + ".BlendRecord";
            /// <summary>
            /// This name is built from GroupName, not Default, so it yields Blend.AlertQuery rather
            /// than Blend.BlendRecord.AlertQuery. ViewAlert is built the same way, while Close
            /// yields Blend.BlendRecord.Close.
            /// </summary>
            public const string AlertQuery = GroupName + ".AlertQuery";
            public const string Close = Default + ".Close";
            public const string ViewAlert = GroupName + ".ViewAlert";
        }

        public class BlendClient
        {
            public const string Default = GroupName + ".BlendClient";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class SettingUi
        {
            /// <summary>
            /// A literal name, added by the provider as a child of SettingUi.Ics.
            /// </summary>
            public const string Default = "SettingUi.Ics.Blend";
            public const string ShowBlendRecordCement = Default + ".ShowBlendRecordCement";
        }
        public class BlendMonthPlan
        {
            public const string Default = GroupName + ".BlendMonthPlan";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class BlendClientGroup
        {
            public const string Default = GroupName + ".BlendClientGroup";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
    }
}
