/*
 * An egg grade, holding only BaseEntity's key, update and delete stamps.
 */
namespace Shared.Common.Entities;

public class EggGrade : BaseEntity
{
}
