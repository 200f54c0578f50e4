/*
 * EggGrade service with only the base add, update, save and list operations.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IEggGradeService : IBaseEntityService<EggGrade>
{
}
