/*
 * Preset durations for drinks and quick meals. GetBeverages builds a new list on each call,
 * pairing a localized label with a duration in seconds, and MainForm fills comboBoxBeverages from
 * it. On a selection, GetTime turns the item's text back into whole minutes for the spin edit.
 */
using System;
using System.Collections.Generic;
using AbCommons.strings;

namespace TelmeRel.dataBindings
{
    public class Beverage
    {
        public string Name { get; set; }
        
        public int Seconds { get; set; }

        public Beverage(string name, int seconds)
        {
            Name = name;
           
            Seconds = seconds;
        }

        /// <summary>
        /// List order is display order in comboBoxBeverages; one label comes from
        /// WelcomeTexts.GetFriedEggAsString instead of ResString.
        /// </summary>
        public static List<Beverage> GetBeverages()
        {
            return
                    new List<Beverage>
                        {
                            new Beverage(ResString.ComboBeerBottle, 10),
                            new Beverage(ResString.ComboOneMinute, 60),
                            new Beverage(ResString.ComboFiftySeconds, 50),
                            new Beverage(ResString.WelcomeTwoMinutesRice, 120),                            
                            new Beverage(ResString.ComboGreenTea, 60),
                            new Beverage(ResString.ComboEgg, 180),
                            new Beverage(ResString.ComboFastFoodTime, 14400),                          
                            new Beverage(ResString.ComboHerbalTea, 120),
                            
                            new Beverage(ResString.ComboBeefBurger, 60),
                           
                            new Beverage(ResString.ComboBoiledEgg, 240),
                            

                            new Beverage(WelcomeTexts.GetFriedEggAsString(), 180),

                            new Beverage(ResString.ComboCoffee, 120),
                            new Beverage(ResString.ComboBlackTea, 240),
                            new Beverage(ResString.ComboWhiteTeaSilver, 180),
                            new Beverage(ResString.ComboWhiteTeaYellow, 180),
                            new Beverage(ResString.ComboWhiteTeaGreen, 220),
                            new Beverage(ResString.ComboWhiteTeaBlack, 240),
                            new Beverage(ResString.ComboOolongTea, 180),
                            
                        };
        }

        /// <summary>
        /// Scans a freshly built list and returns the first exact name match in whole minutes;
        /// integer division drops the remainder, so 220 seconds gives 3, 50 gives 0 and 14400 gives
        /// 240. Text with no match gives 5.
        /// </summary>
        public static int GetTime(string text)
        {
            foreach (var be in GetBeverages())
            {
                if (be.Name.Equals(text))
                {
                    return be.Seconds / 60;
                }
            }

            return 5;
        }

        /// <summary>
        /// The name, which the combo box shows and hands back to GetTime.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
