/*
 * Links a group id to one connection in a hub by connection id, optionally holding the Connection
 * object too.
 */
namespace Sellerix.SignalR.DAL.Models
{
    public class GroupConnection
    {
        public string HubId { get; set; }
        public string Id { get; set; }
        public string ConnectionId { get; set; }

        public virtual Connection? Connection { get; set; }

        public GroupConnection()
        {
        }

        public GroupConnection(string hubId, string id, string connectionId)
        {
            HubId = hubId;
            Id = id;
            ConnectionId = connectionId;
        }

        /// <summary>
        /// A three-argument call binds to the constructor above, not this one, because an overload
        /// that needs no default arguments wins.
        /// </summary>
        public GroupConnection(string hubId, string id, string connectionId, Connection? connection = null) : this(hubId, id, connectionId)
        {
            Update(connection);
        }

        /// <summary>
        /// A null connection leaves any existing navigation unchanged.
        /// </summary>
        public void Update(Connection? connection = null)
        {
            if (connection != null)
            {
                Connection = connection;
            }
        }
    }
}
