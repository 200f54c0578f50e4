/*
 * A terminal state holding only BaseEntity's key, update and delete stamps.
 */
namespace Shared.Common.Entities;

public class TerminalState : BaseEntity
{
}
