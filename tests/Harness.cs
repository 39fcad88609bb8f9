using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using GarsaTia.TK;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Shared test plumbing: the program's folder setup, private members by name, the range files.
    static class Harness
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static GarsaTia_MainFrm StartMainWindow()
        {
            typeof(Program).GetMethod("GetArguments", All).Invoke(null, null);
            return new GarsaTia_MainFrm();
        }

        public static T Get<T>(object target, string name)
        {
            Type t = target as Type ?? target.GetType();
            object o = target is Type ? null : target;
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            return t.GetMethod(name, All).Invoke(target is Type ? null : target, args);
        }

        // Default of a key in a range file: "[min:max](x=default)".
        public static int RangeDefault(string file, string section, int key)
        {
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            string body = Regex.Match(text, @"\[" + section + @"\]([^\[]*(\[[^\]]*\][^\[]*)*?)(?=\r?\n\[[A-Z]|\z)", RegexOptions.Singleline).Groups[1].Value;
            return int.Parse(Regex.Match(body, @"(?m)^" + key + @"=\[[^\]]*\]\(\w=(-?\d+)\)").Groups[1].Value);
        }
    }
}
