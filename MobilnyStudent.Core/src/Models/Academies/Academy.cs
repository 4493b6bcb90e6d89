/*
 * Plain academy record. The empty constructor leaves all four properties at their defaults, and
 * the other constructor sets all four.
 */
using System;

namespace MobilnyStudent.Core.Models.Academies;

public class Academy
{
    public Academy()
    {
    }

    public Academy(int id, string name, Uri apiAddress, string image)
    {
        Id = id;
        Name = name;
        ApiAddress = apiAddress;
        Image = image;
    }

    public int Id { get; set; }
    public string Name { get; set; }
    public Uri ApiAddress { get; set; }
    public string Image { get; set; }
}
