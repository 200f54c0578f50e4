/*
 * An egg size, holding only BaseEntity's key, update and delete stamps.
 */
namespace Shared.Common.Entities;

public class EggSize : BaseEntity
{
}
