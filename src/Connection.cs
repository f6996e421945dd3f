/*
 * Holds a connection keyed by hub id and connection id, with an optional user id and its group
 * memberships.
 */
using System.Collections.Generic;

namespace Sellerix.SignalR.DAL.Models
{
    public class Connection
    {
        public string HubId { get; set; }
        public string Id { get; set; }
        public string? UserId { get; set; }

        public virtual ICollection<GroupConnection> GroupConnections { get; set; } = new HashSet<GroupConnection>();

        public Connection()
        {
        }

        public Connection(string hubId, string id)
        {
            HubId = hubId;
            Id = id;
        }

        public Connection(string hubId, string id, string userId) : this(hubId, id)
        {
            Update(userId);
        }

        /// <summary>
        /// Overwrites UserId only with a non-null value, so null cannot clear it; the
        /// three-argument constructor relies on this too.
        /// </summary>
        public void Update(string userId)
        {
            if (userId != null)
            {
                UserId = userId;
            }
        }
    }
}
