/*
 * Lecturer data with two computed display strings that join the non-empty parts with single
 * spaces.
 */
using System;
using System.Linq;

namespace MobilnyStudent.Core.Models.Common;

public class Lecturer
{
    public int Id { get; set; }
    public byte[] Image { get; set; }
    public string Degree { get; set; }
    public string FirstName { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
    public string Position { get; set; }
    public string Name => string.Join(" ", new[] { FirstName, LastName }.Where(s => !string.IsNullOrEmpty(s))).Trim();

    /// <summary>
    /// FullName puts Degree before the names and Position after them. Degree 'X', FirstName 'A', an
    /// empty LastName and a null Position give 'X A'.
    /// </summary>
    public string FullName => string.Join(" ",
        new[] { Degree, FirstName, LastName, Position ?? string.Empty }.Where(s => !string.IsNullOrEmpty(s))).Trim();
}
