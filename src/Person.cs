/*
 * Mutable person record whose identifier, name parts, gender and birth date the demo fills with
 * generated values.
 */
using System;

namespace PaginationDemo
{
    public class Person
    {
        public Guid Id { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public Gender Gender { get; set; }
        public DateTime DateOfBirth { get; set; }
    }
}
