/*
 * Saves terminal templates together with their list of template screens in one transaction,
 * raising a created or updated event once it commits. The screen list is taken off the template
 * before the template row is saved, then synced separately. Stored screens absent from the list
 * are deleted, screens without an Id are added and screens with an Id are updated, each pointed at
 * the saved template's Id.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalTemplateService: DBBaseEntityService<TerminalTemplate>, ITerminalTemplateService
{
    private readonly ITerminalTemplateRepository _terminalTemplateRepository;
    private readonly ITerminalTemplateScreenRepository _terminalTemplateScreenRepository;

    public DBTerminalTemplateService(AppDbContext dbContext, 
        ITerminalTemplateRepository terminalTemplateRepository,
        ITerminalTemplateScreenRepository terminalTemplateScreenRepository,
        IEntityEventStore entityEventStore)
        : base(dbContext, terminalTemplateRepository, entityEventStore)
    {
        _terminalTemplateRepository = terminalTemplateRepository;
        _terminalTemplateScreenRepository = terminalTemplateScreenRepository;
    }

    /// <summary>
    /// The event type follows the method called, while insert versus update is chosen by Id inside
    /// _saveAsync.
    /// </summary>
    public override async Task<TerminalTemplate> AddAsync(TerminalTemplate terminalTemplate)
    {
        var result = await _saveAsync(terminalTemplate);
        await _entityEventStore.Raise(new EntityCreatedEvent<TerminalTemplate>(result));
        return result;
    }

    public override async Task<TerminalTemplate> UpdateAsync(TerminalTemplate terminalTemplate)
    {
        var result = await _saveAsync(terminalTemplate);
        await _entityEventStore.Raise(new EntityUpdatedEvent<TerminalTemplate>(result));
        return result;
    }

	/// <summary>
	/// A null TerminalTemplateScreens is treated as an empty list, so saving a template with no
	/// screen list deletes all of its stored screens. The screens are synced after the template is
	/// saved so they use the Id of the template the repository returned. A failure in either step
	/// rolls both back.
	/// </summary>
	private async Task<TerminalTemplate> _saveAsync(TerminalTemplate terminalTemplate)
    {
        using var transaction = await _dbContext.Database.BeginTransactionAsync();
        
        try
        {
	        // Save terminalTemplate screens for later
	        var terminalTemplateScreens = terminalTemplate.TerminalTemplateScreens ?? new List<TerminalTemplateScreen>();
			
	        // Clear screens before save
	        terminalTemplate.TerminalTemplateScreens = null;
	        
	        if (!terminalTemplate.Id.HasValue)
	        {
		        // Add new terminalTemplate
		        terminalTemplate = await _terminalTemplateRepository.AddAsync(terminalTemplate);
	        }
	        else
	        {
		        // Update existing terminalTemplate
		        terminalTemplate = await _terminalTemplateRepository.UpdateAsync(terminalTemplate);
	        }

	        // Sync terminalTemplate screens
	        await SyncTerminalTemplateScreens(terminalTemplate, terminalTemplateScreens);

	        // Commit transaction
	        await transaction.CommitAsync();

	        // Return updated terminalTemplate
	        return terminalTemplate;
        }
        catch
        {
            // Rollback transaction on error
            await transaction.RollbackAsync();
            throw;
        }
    }


    /// <summary>
    /// Stored screens are read with GetAllAsync and filtered in memory by TerminalTemplateId.
    /// Deletion is by Id: a stored screen survives only if an incoming screen carries its Id.
    /// Example: stored Ids 1, 2 and 3, with incoming screens of Id 2 and of no Id, delete 1 and 3,
    /// update 2 and add the new one. Deletes run before adds and updates.
    /// </summary>
    private async Task SyncTerminalTemplateScreens(TerminalTemplate terminalTemplate, List<TerminalTemplateScreen> terminalTemplateScreens)
    {
        // Get current terminalTemplate screens
        var terminalTemplateScreensCurrent = 
            (await _terminalTemplateScreenRepository
                .GetAllAsync())
            .Where(tts => tts.TerminalTemplateId == terminalTemplate.Id).ToList();

        //  Find terminalTemplate screens to add
        var terminalTemplateScreensToAdd = terminalTemplateScreens
            .Where(ps => ps.Id == null)
	        .ToList();
        
        // Find terminalTemplate screens to update
        var terminalTemplateScreensToUpdate = terminalTemplateScreens
            .Where(ps => ps.Id != null)
	        .ToList();
        
        // Find terminalTemplate screens to delete
        var terminalTemplateScreensToDelete = terminalTemplateScreensCurrent
            .ExceptBy(terminalTemplateScreensToUpdate.Select(ps => ps.Id), ps => ps.Id)
	        .ToList();

        // Delete removed terminalTemplate screens
        foreach (var terminalTemplateScreen in terminalTemplateScreensToDelete)
        {
            await _terminalTemplateScreenRepository.DeleteAsync(terminalTemplateScreen);
        }

        // Add new terminalTemplate screens
        foreach (var terminalTemplateScreen in terminalTemplateScreensToAdd)
        {
            // New and existing screens alike are given this template's Id before saving, which for
            // a new template is the Id on the entity the repository returned.
            terminalTemplateScreen.TerminalTemplateId = terminalTemplate.Id;
            await SaveTerminalTemplateScreenAsync(terminalTemplateScreen);
        }

        // Update existing terminalTemplate screens
        foreach (var terminalTemplateScreen in terminalTemplateScreensToUpdate)
        {
            terminalTemplateScreen.TerminalTemplateId = terminalTemplate.Id;
            await SaveTerminalTemplateScreenAsync(terminalTemplateScreen);
        }
    }

    /// <summary>
    /// An existing TerminalScreenId takes precedence over the Id of a set TerminalScreen object.
    /// The object is always cleared so only the foreign key is saved. Add or update is chosen by
    /// whether the screen has an Id.
    /// </summary>
    private async Task<TerminalTemplateScreen> SaveTerminalTemplateScreenAsync(TerminalTemplateScreen terminalTemplateScreen)
    {
	    // TerminalScreen
	    if (terminalTemplateScreen.TerminalScreen != null)
	    {
		    if (terminalTemplateScreen.TerminalScreenId == null)
		    {
			    terminalTemplateScreen.TerminalScreenId = terminalTemplateScreen.TerminalScreen.Id;
		    }
	    }
	    terminalTemplateScreen.TerminalScreen = null;
	    
	    if (!terminalTemplateScreen.Id.HasValue)
        {
            // Add new terminalTemplateScreen
            terminalTemplateScreen = await _terminalTemplateScreenRepository.AddAsync(terminalTemplateScreen);
        }
        else
        {
            // Update existing terminalTemplateScreen
            terminalTemplateScreen = await _terminalTemplateScreenRepository.UpdateAsync(terminalTemplateScreen);
        }
        
		return terminalTemplateScreen;
    }
}
