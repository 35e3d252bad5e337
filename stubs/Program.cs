// Part of the phone stand-in: reads one command a line from standard input and prints what each
// said and the screen after it.
using System;
using PhoneStandIn;

var phone = new Phone();
Console.WriteLine(string.Join(Environment.NewLine, phone.Screen()));
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Trim().Length == 0)
        continue;
    Console.WriteLine();
    Console.WriteLine($"> {line.Trim()}");
    foreach (var said in phone.Run(line))
        Console.WriteLine(said);
    Console.WriteLine(string.Join(Environment.NewLine, phone.Screen()));
}
