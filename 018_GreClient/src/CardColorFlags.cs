/*
 * Bit flags for the five card colors that combine; White plus Blue gives 3.
 */
using System;

[Flags]
public enum CardColorFlags
{
	None = 0,
	White = 1 << 0,
	Blue = 1 << 1,
	Black = 1 << 2,
	Red = 1 << 3,
	Green = 1 << 4
}
