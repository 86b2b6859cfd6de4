// Stand-in for the phone's console: `dotnet run --project stubs/Device [-- --data DIR]`, then one command a line.
using System;
using System.IO;

namespace ValteVo.SOLMEMEX.Device
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int data = Array.IndexOf(args, "--data");
            var device = new Device(Path.GetFullPath(data >= 0 && data + 1 < args.Length ? args[data + 1] : ".device-data"));
            Console.WriteLine(device.Launch());
            Console.WriteLine("commands: tap NAME | tap LIST N | type ID TEXT | key ID TEXT | back | up | network on|off | launch | restart | quit");
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                Console.WriteLine("> " + line);
                Console.WriteLine(device.Command(line));
            }
        }
    }
}
