/*
 * Holds an event payload stored for a user on a hub, keyed by hub id and a Guid, with an int
 * creation time.
 */
using System;

namespace Sellerix.SignalR.DAL.Models
{
    public class MissedEvent
    {
        public string HubId { get; set; }
        public Guid Id { get; set; }
        public string UserId { get; set; }
        public byte[] Data { get; set; }
        public int CreatedAt { get; set; }

        public MissedEvent()
        {
        }

        public MissedEvent(string hubId, Guid id)
        {
            HubId = hubId;
            Id = id;
        }

        public MissedEvent(string hubId, Guid id, string userId, byte[] data, int createdAt) : this(hubId, id)
        {
            Update(userId, data, createdAt);
        }

        /// <summary>
        /// Each argument is applied only when supplied, so one call can change any subset, and
        /// omitted or null values keep the current field.
        /// </summary>
        public void Update(string? userId = null, byte[]? data = null, int? createdAt = null)
        {
            if (userId != null)
            {
                UserId = userId;
            }

            if (data != null)
            {
                Data = data;
            }

            if (createdAt.HasValue)
            {
                CreatedAt = createdAt.Value;
            }
        }
    }
}
