/*
 * A kind of handling unit, referenced from HandlingUnit through HandlingUnitTypeId.
 */
namespace Shared.Common.Entities;

public class HandlingUnitType : BaseEntity
{
}
