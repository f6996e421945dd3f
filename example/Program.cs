/*
 * Builds one instance of each chat-hub model, calls Update on each, and prints the resulting state
 * so the effect of each update can be seen.
 */
using System;
using System.Text;
using Sellerix.SignalR.DAL.Models;

var connection = new Connection("chat", "conn-1", "alice");
connection.Update("alice-2");

var link = new GroupConnection("chat", "room-1", connection.Id, connection);
connection.GroupConnections.Add(link);
// Passing a different Connection replaces the navigation, so the output prints ConnectionId and
// the navigation's Id side by side for comparison.
link.Update(new Connection("chat", "conn-2"));

var member = new GroupUser("chat", "room-1", "alice-2", 1700000000);
member.Update(1700000060);

var missed = new MissedEvent("chat", Guid.NewGuid(), "alice-2", Encoding.UTF8.GetBytes("hello"), 1700000000);
// Only Data is named, so UserId and CreatedAt keep their constructor values.
missed.Update(data: Encoding.UTF8.GetBytes("hello again"));

Console.WriteLine($"Connection {connection.Id} in hub {connection.HubId}: user {connection.UserId}, {connection.GroupConnections.Count} group link(s)");
Console.WriteLine($"GroupConnection {link.Id}: connection id {link.ConnectionId}, navigation {link.Connection?.Id}");
Console.WriteLine($"GroupUser {member.UserId} in {member.Id}: created at {member.CreatedAt}");
Console.WriteLine($"MissedEvent {missed.Id} for {missed.UserId}: \"{Encoding.UTF8.GetString(missed.Data)}\" at {missed.CreatedAt}");
