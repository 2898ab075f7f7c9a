// Stands in for Xamarin.Essentials.Email (the phone's mail app): prints the message that would be handed to it.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
        {
            Console.WriteLine("Email: to=" + string.Join(", ", message.To ?? new List<string>()));
            return Task.CompletedTask;
        }
    }

    public class EmailMessage
    {
        public List<string> To { get; set; }
    }
}
