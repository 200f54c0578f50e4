using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.Events;

namespace Shared.Tests;

/// <summary>
/// A new in-memory SQLite database made from AppDbContext's model, with an event store whose
/// listener records every raised event.
/// </summary>
public sealed class TestDb : IDisposable
{
	private readonly SqliteConnection _connection = new("Data Source=:memory:");
	public AppDbContext Context { get; }
	public EntityEventStore Events { get; } = new();
	public List<object> Raised { get; } = new();

	public TestDb()
	{
		_connection.Open();
		Context = new AppDbContext(new DbContextOptionsBuilder<AppDbContext>().UseSqlite(_connection).Options);
		Context.Database.EnsureCreated();
		Events.AddListener(e => { Raised.Add(e); return Task.CompletedTask; });
	}

	/// <summary>
	/// Stores rows that a test needs to point at, and stops tracking them.
	/// </summary>
	public void Seed(params BaseEntity[] entities)
	{
		Context.AddRange(entities);
		Context.SaveChanges();
		Context.ChangeTracker.Clear();
	}

	public void Dispose()
	{
		Context.Dispose();
		_connection.Dispose();
	}
}
