/*
 * Roles carry snake_case EnumMember names, and their numeric values follow declaration order, with
 * Viewer as zero.
 */
using System.Runtime.Serialization;
namespace Lorleno.Client.PCApi.Enumerations
{
    public enum MemberRole
    {
        [EnumMember(Value = "viewer")] Viewer,
        [EnumMember(Value = "editor")] Editor,
        [EnumMember(Value = "admin")] Admin,
        [EnumMember(Value = "owner")] Owner,
        [EnumMember(Value = "data_editor")] DataEditor,
        [EnumMember(Value = "system_admin")] SystemAdmin,
    }
}
