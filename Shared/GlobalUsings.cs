// Namespaces the service files use without importing them.
global using Microsoft.EntityFrameworkCore.Storage;
global using Shared.Common.Entities;
global using Shared.Common.Filters;
global using Shared.Common.Validators;
global using Shared.DB.Interfaces;
global using Shared.Data.DbContexts;
global using Shared.Events;
global using Shared.Events.Interfaces;
global using Shared.Interfaces;
