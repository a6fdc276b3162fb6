/*
 * Defines a plain record for one user access-right entry, with text identifiers and two integer
 * settings. It has no parsing or behaviour of its own; unset integers read as 0 and unset strings
 * as null.
 */
using System;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Every property can be set freely after construction, and nothing here checks their values or
    /// ranges.
    /// </summary>
    public class UserAccessLevelListRespondField
    {
        /// <summary>
        /// Access ID
        /// </summary>
        public string AccessID { get; set; }
        /// <summary>
        /// Group Level
        /// </summary>
        public int UserGroupLevel { get; set; }
        /// <summary>
        /// Form Class Name
        /// </summary>
        public string FormClassName { get; set; }
        /// <summary>
        /// Control Name
        /// </summary>
        public string ControlName { get; set; }
        /// <summary>
        /// ControlType
        /// </summary>
        public string ControlType { get; set; }
        /// <summary>
        /// Sub Member Name
        /// </summary>
        public string SubMemberName { get; set; }
        /// <summary>
        /// AllowFlg
        /// </summary>
        public int Allow { get; set; }
        /// <summary>
        /// Application Type
        /// </summary>
        public string AppType { get; set; }
    }
}
