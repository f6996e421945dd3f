/*
 * Unit tests for the models' partial-update rules: a null or omitted argument to Update leaves the
 * current value, and any supplied value, including 0, overwrites it. Each test calls Update
 * several times in a row and asserts after each call, so later assertions depend on the earlier
 * calls.
 */
using System;
using Xunit;

namespace Sellerix.SignalR.DAL.Models.Tests
{
    public class ModelTests
    {
        [Fact]
        public void Connection_SetsUserButNullLeavesIt_AndHoldsGroupLinks()
        {
            var connection = new Connection("hub", "c1", "u1");
            Assert.Equal("u1", connection.UserId);

            // Null means no change, so the user set in the constructor remains.
            connection.Update(null);
            Assert.Equal("u1", connection.UserId);

            connection.Update("u2");
            Assert.Equal("u2", connection.UserId);

            Assert.Empty(connection.GroupConnections);
            var link = new GroupConnection("hub", "g1", "c1", connection);
            connection.GroupConnections.Add(link);
            // Assert.Single checks that exactly one link exists and returns it for the identity
            // check.
            Assert.Same(link, Assert.Single(connection.GroupConnections));
        }

        [Fact]
        public void GroupConnection_NullKeepsConnection_OtherReplacesIt()
        {
            var first = new Connection("hub", "c1");
            var link = new GroupConnection("hub", "g1", "c1", first);
            Assert.Same(first, link.Connection);

            link.Update(null);
            Assert.Same(first, link.Connection);

            var second = new Connection("hub", "c2");
            link.Update(second);
            Assert.Same(second, link.Connection);
        }

        [Fact]
        public void GroupUser_NoValueLeavesCreatedAt_ZeroIsWritten()
        {
            var member = new GroupUser("hub", "g1", "u1", 100);

            member.Update();
            Assert.Equal(100, member.CreatedAt);

            // Zero counts as a real value, which distinguishes an omitted argument from a passed
            // 0.
            member.Update(0);
            Assert.Equal(0, member.CreatedAt);
        }

        [Fact]
        public void MissedEvent_UpdateAppliesOnlyGivenArguments()
        {
            var id = Guid.NewGuid();
            byte[] data = { 1, 2 };
            var missed = new MissedEvent("hub", id, "u1", data, 100);
            Assert.Equal(("hub", id, "u1", 100), (missed.HubId, missed.Id, missed.UserId, missed.CreatedAt));
            Assert.Same(data, missed.Data);

            // Only createdAt is given, so UserId must stay and Assert.Same checks that the model
            // still holds the original array instance.
            missed.Update(createdAt: 0);
            Assert.Equal(("u1", 0), (missed.UserId, missed.CreatedAt));
            Assert.Same(data, missed.Data);

            byte[] other = { 3 };
            // CreatedAt still holds the 0 written by the previous call.
            missed.Update(userId: "u2", data: other);
            Assert.Equal(("u2", 0), (missed.UserId, missed.CreatedAt));
            Assert.Same(other, missed.Data);
        }
    }
}
