/*
 * Records that a user belongs to a group within a hub, with a CreatedAt stamp held as an int.
 */
namespace Sellerix.SignalR.DAL.Models
{
    public class GroupUser
    {
        public string HubId { get; set; }
        public string Id { get; set; }
        public string UserId { get; set; }
        public int CreatedAt { get; set; }

        public GroupUser()
        {
        }

        public GroupUser(string hubId, string id, string userId)
        {
            HubId = hubId;
            Id = id;
            UserId = userId;
        }

        public GroupUser(string hubId, string id, string userId, int createdAt) : this(hubId, id, userId)
        {
            Update(createdAt: createdAt);
        }

        /// <summary>
        /// Only a supplied value changes CreatedAt; the three-argument constructor never calls
        /// this, so CreatedAt stays 0 there.
        /// </summary>
        public void Update(int? createdAt = null)
        {
            if (createdAt.HasValue)
            {
                CreatedAt = createdAt.Value;
            }
        }
    }
}
