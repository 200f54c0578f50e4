/*
 * An egg grader type, with only BaseEntity's key and stamps.
 */
namespace Shared.Common.Entities;

public class EggGraderType : BaseEntity
{
}
