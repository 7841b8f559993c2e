using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using UHFReaderConfigurator.Common.Status;

namespace UHFReaderConfigurator.Common
{
    internal static class Extensions
    {
        /// <summary>
        /// How many times an operation reported to the status stream is tried before it gives up.
        /// </summary>
        private const int Attempts = 3;

        public static byte GetBit(this byte value, int index) => (byte)((value >> index) & 1);

        public static byte AsByte<T>(this T value) where T : Enum => Convert.ToByte(value);

        public static byte AsByte(this BitArray bits)
        {
            var result = new byte[1];
            bits.CopyTo(result, 0);
            return result[0];
        }

        public static bool AsBool<T>(this T value) where T : Enum => Convert.ToInt64(value) != 0;

        /// <summary>
        /// Lookup items (Name, Value) for every member of the enum except the excluded ones. The name
        /// is the display function's text, else the Localization text whose key is the member's name,
        /// else the member's name.
        /// </summary>
        public static IList Localize<T>(Func<T, string> display = null, IEnumerable<T> excluded = null) where T : Enum =>
            Enum.GetValues(typeof(T)).Cast<T>()
                .Where(it => excluded == null || !excluded.Contains(it))
                .Select(it => new
                {
                    Name = display?.Invoke(it) ?? Localization.ResourceManager.GetString(it.ToString()) ?? it.ToString(),
                    Value = it
                })
                .ToList();

        /// <summary>
        /// The items and, depth first after each one, all of its descendants.
        /// </summary>
        public static IEnumerable<T> Expand<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> children) =>
            source.SelectMany(it => new[] { it }.Concat(children(it).Expand(children)));

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source) action(item);
        }

        /// <summary>
        /// Runs an operation of a view model interface whose method carries DXDisplayName: its caption
        /// goes to the status stream before each attempt, then success, or the error with the attempt
        /// number. A failing operation is tried again, and the last failure is thrown.
        /// </summary>
        public static async Task Report(this IObserver<StatusMessage> status, Type viewModel, Func<Task> operation,
            [CallerMemberName] string method = null)
        {
            var caption = viewModel.GetMethods().First(it => it.Name == method).GetCustomAttribute<DXDisplayNameAttribute>().DisplayName;
            for (var attempt = 1; ; attempt++)
            {
                status.OnNext(new StatusMessage { Method = caption, Attempt = attempt, MessageType = EStatusMessageType.Info });
                try
                {
                    await operation();
                    status.OnNext(new StatusMessage { Method = caption, Attempt = attempt, MessageType = EStatusMessageType.Success });
                    return;
                }
                catch (Exception e)
                {
                    status.OnNext(new StatusMessage { Method = caption, Message = e.Message, Attempt = attempt, MessageType = EStatusMessageType.Error });
                    if (attempt == Attempts) throw;
                }
            }
        }
    }
}
