/*
 * Finds the field's bound property in the window XAML and sets it through that property's
 * converter, checking that numeric text stores a number, bad text throws and keeps the old value,
 * and empty text stores null.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace XamNumericErrorWithNull
{
    /// <summary>
    /// Types into the window's field as WPF's binding converts its text for the bound property.
    /// </summary>
    public class MainWindowBindingTest
    {
        [Fact]
        public void FieldSetsNumberOrNullAndRefusesText()
        {
            var xaml = File.ReadAllText("../../../../src/MainWindow.xaml");
            var vm = new ViewModel { TestValue = 10 };
            // Uses the first Text="{Binding ...}" name in the XAML, so the test follows whichever
            // property the field binds.
            var property = TypeDescriptor.GetProperties(vm)[Regex.Match(xaml, @"Text=""\{Binding (\w+)").Groups[1].Value];
            void Type(string text) => property.SetValue(vm, property.Converter.ConvertFromInvariantString(text));

            Type("2.5");
            Assert.Equal(2.5, vm.TestValue);
            Assert.ThrowsAny<Exception>(() => Type("abc"));
            // Conversion fails before SetValue runs, so 2.5 remains.
            Assert.Equal(2.5, vm.TestValue);
            Type("");
            Assert.Null(vm.TestValue);
        }
    }
}
