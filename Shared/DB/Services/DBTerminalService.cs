/*
 * Reads terminals by code or terminal type and saves them, raising a created or updated event
 * after each save. Both save paths go through _saveAsync. It turns each related object set on the
 * terminal into its foreign key Id and clears the object, checks that a terminal type is given,
 * then inserts or updates in its own transaction. The event is raised only after that transaction
 * commits.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalService: DBBaseEntityService<Terminal>, ITerminalService
{
    private readonly ITerminalRepository _terminalRepository;

    public DBTerminalService(AppDbContext dbContext, ITerminalRepository terminalRepository, IEntityEventStore entityEventStore) 
        : base(dbContext, terminalRepository, entityEventStore)
    {
        _terminalRepository = terminalRepository;
    }

    /// <summary>
    /// Looks up one terminal whose Code equals the given code through the repository's generic
    /// FindByAsync, passing includes through unchanged.
    /// </summary>
    public async Task<Terminal> FindByCodeAsync(string code, string[]? includes = null)
    {
        return await _terminalRepository.FindByAsync(x => x.Code, code, includes);
    }

    public async Task<List<Terminal>> GetByTerminalTypeCodeAsync(string terminalTypeCode, string[]? includes = null)
    {
        return await _terminalRepository.GetByTerminalTypeCodeAsync(terminalTypeCode, includes);
    }


    /// <summary>
    /// Whether the row is inserted or updated is decided by Id inside _saveAsync, not by which of
    /// AddAsync and UpdateAsync is called, while the event type follows the method called. If Raise
    /// throws, the save is already committed.
    /// </summary>
    public override async Task<Terminal> AddAsync(Terminal terminal)
    {
        var result = await _saveAsync(terminal);
        await _entityEventStore.Raise(new EntityCreatedEvent<Terminal>(result));
        return result;
    }

    public override async Task<Terminal> UpdateAsync(Terminal terminal)
    {
        var result = await _saveAsync(terminal);
        await _entityEventStore.Raise(new EntityUpdatedEvent<Terminal>(result));
        return result;
    }

	/// <summary>
	/// Mutates the passed terminal. A related object that is set overwrites its Id field and is
	/// then cleared, while a null related object leaves the existing Id untouched, so callers may
	/// give either. Example: a TerminalType with Id X and a TerminalTypeId of null ends with
	/// TerminalTypeId X and TerminalType null.
	/// </summary>
	private async Task<Terminal> _saveAsync(Terminal terminal)
    {
        if (terminal == null)
        {
            throw new ArgumentNullException(nameof(terminal));
        }

        // Handle EggGrader if it exists
        if (terminal.EggGrader != null)
        {
            terminal.EggGraderId = terminal.EggGrader.Id;
            terminal.EggGrader = null;
        }

        // Handle ComponentLocation if it exists
        if (terminal.ComponentLocation != null)
        {
            terminal.ComponentLocationId = terminal.ComponentLocation.Id;
            terminal.ComponentLocation = null;
        }

        // Handle FinishedProductLocation if it exists
        if (terminal.FinishedProductLocation != null)
        {
            terminal.FinishedProductLocationId = terminal.FinishedProductLocation.Id;
            terminal.FinishedProductLocation = null;
        }

        // Handle Location if it exists
        if (terminal.Location != null)
        {
            terminal.LocationId = terminal.Location.Id;
            terminal.Location = null;
        }

        // Handle Series if it exists
        if (terminal.Series != null)
        {
            terminal.SeriesId = terminal.Series.Id;
            terminal.Series = null;
        }

        // Handle TerminalTemplate if it exists
        if (terminal.TerminalTemplate != null)
        {
            terminal.TerminalTemplateId = terminal.TerminalTemplate.Id;
            terminal.TerminalTemplate = null;
        }

        // Handle TerminalType - required relationship
        if (terminal.TerminalType != null)
        {
            terminal.TerminalTypeId = terminal.TerminalType.Id;
            terminal.TerminalType = null;
        }

        // Validate that TerminalTypeId is not null (required relationship)
        if (!terminal.TerminalTypeId.HasValue)
        {
            throw new ArgumentNullException(nameof(terminal.TerminalTypeId));
        }

        using var transaction = await _dbContext.Database.BeginTransactionAsync();

        try
        {
            // Save the terminal
            if (!terminal.Id.HasValue)
            {
                // Add new terminal
                terminal = await _terminalRepository.AddAsync(terminal);
            }
            else
            {
                // Update existing terminal
                terminal = await _terminalRepository.UpdateAsync(terminal);
            }

            // Commit transaction
            await transaction.CommitAsync();

            return terminal;
        }
        catch
        {
            // Rollback transaction on error
            await transaction.RollbackAsync();
            throw;
        }
    }
}
