/*
 * An egg grader, which a Terminal points at through EggGraderId.
 */
namespace Shared.Common.Entities;

public class EggGrader : BaseEntity
{
}
