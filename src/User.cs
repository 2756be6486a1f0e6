using System;
using SQLite;

namespace StraightApp
{
    /// <summary>
    /// The phone's one stored user: registration details and the posture settings.
    /// </summary>
    public class User
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string FacebookUserId { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public string AndroidDeviceId { get; set; }
        public DateTime RegisterDate { get; set; }
        public string OS_Version { get; set; }
        public int IsPayed { get; set; }
        public bool isExpired { get; set; }
        public DateTime ExpireDate { get; set; }
        /// <summary>
        /// Seconds the phone must stay in the angle range before the lock screen opens.
        /// </summary>
        public int Duration { get; set; }
        public int MinAngle { get; set; }
        public int MaxAngle { get; set; }
        public bool IsServiceActivated { get; set; }
        public bool IsFirstLogin { get; set; }
    }
}
