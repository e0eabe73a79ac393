using System;
using System.Text.Json;
using RMS.Utility.HashPassword;
using RMS.Utility.Models;

namespace RMS.Utility.Example
{
    /// <summary>
    /// Prints a password for the lengths given as MIN MAX (the generator's defaults without them),
    /// then one unit in a building, owned by a user, as JSON.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            var generator = new PasswordGenerator();
            if (args.Length == 2)
            {
                generator.MinimumLength = int.Parse(args[0]);
                generator.MaximumLength = int.Parse(args[1]);
            }

            try
            {
                Console.WriteLine(generator.Generate());
            }
            catch (ArgumentException e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }

            var unit = new Unit
            {
                UnitId = Guid.NewGuid(),
                UnitPrefix = "A",
                UnitFloorNumber = "3",
                UnitNumber = "12",
                NumberOfBedRoom = 3,
                NumberOfBathroom = 2,
                Building = new Building { BuildingId = Guid.NewGuid() },
                User = new User { UserId = Guid.NewGuid(), FirstName = "Aina", LastName = "Rahman", Email = "aina@example.com" }
            };
            Console.WriteLine(JsonSerializer.Serialize(unit, new JsonSerializerOptions { WriteIndented = true }));
            return 0;
        }
    }
}
