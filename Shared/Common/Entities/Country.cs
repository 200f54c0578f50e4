/*
 * A country, which Location refers to through CountryId; holds only BaseEntity's fields.
 */
namespace Shared.Common.Entities;

public class Country : BaseEntity
{
}
