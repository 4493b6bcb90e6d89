// Device stand-in: the console entry. Starts the app on the phone stand-in and takes touches from standard input.
using MobilnyStudent.Mobile;
using Stubs.Device;

string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "mobilnystudent-device");
var phone = new Phone(folder, Console.Out).Start(MauiProgram.CreateMauiApp);
Console.WriteLine("""
    Touch: tap TEXT | type FIELD = TEXT | answer BUTTON (for the next alert) | prompt TEXT (for the next prompt)
           back | menu | sleep | resume | push TOPIC TYPE [TITLE] | screen | quit
    """);
Console.WriteLine(await phone.SettleAsync());
while (Console.ReadLine() is string line && line.Trim() != "quit")
{
    string verb = line.Trim().Split(' ')[0], rest = line.Trim()[verb.Length..].Trim();
    try
    {
        switch (verb)
        {
            case "tap": phone.Tap(rest); break;
            case "type": phone.Type(rest.Split('=', 2)[0], rest.Split('=', 2)[1].Trim()); break;
            case "answer": phone.Answers.Enqueue(rest); break;
            case "prompt": phone.Typed = rest; break;
            case "back": phone.Back(); break;
            case "menu": phone.OpenFlyout(); break;
            case "sleep": phone.Sleep(); break;
            case "resume": phone.Resume(); break;
            case "push":
                var push = rest.Split(' ', 3);
                Console.WriteLine(phone.Push(push[0], push[1], push.ElementAtOrDefault(2)) ? "[device] push delivered" : "[device] push not delivered");
                break;
        }
    }
    catch (Exception e)
    {
        Console.WriteLine($"[device] {e.Message}");
    }
    Console.WriteLine(await phone.SettleAsync());
}
