/*
 * Pairs a value with its display text; equality compares both fields.
 */
namespace Comet.Common.Helpers;

public readonly record struct LookupItem<T>(T Value, string Text);
