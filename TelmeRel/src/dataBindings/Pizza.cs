/*
 * Preset pizza baking times. GetPizzas builds a new list on every call, pairing a localized
 * label with a duration in seconds. MainForm fills comboBoxPizza from that list, and on a
 * selection passes the item's text to GetTime, which finds the matching entry and returns its
 * duration in whole minutes.
 */
using System;
using System.Collections.Generic;

namespace TelmeRel.dataBindings
{
    class Pizza
    {
        public string Name { get; set; }
        
        /// <summary>
        /// Duration in seconds; GetTime reports it in whole minutes.
        /// </summary>
        public int Seconds { get; set; }

        public Pizza(string name, int seconds)
        {
            Name = name;
           
            Seconds = seconds;
        }

        /// <summary>
        /// List order is display order in comboBoxPizza; the entries run from 240 to 3000 seconds,
        /// i.e. 4 to 50 minutes.
        /// </summary>
        public static List<Pizza> GetPizzas()
        {
            return
                    new List<Pizza>
                        {
                            new Pizza(AbCommons.strings.ResString.ComboFourMinute, 240),
                                                  
                            new Pizza(AbCommons.strings.ResString.ComboFiveMinute, 300),
                            new Pizza(AbCommons.strings.ResString.ComboSixMinute, 360),
                            new Pizza(AbCommons.strings.ResString.ComboSevenMinute, 420),
                            new Pizza(AbCommons.strings.ResString.ComboEightMinute, 480),
                            new Pizza(AbCommons.strings.ResString.ComboNineMinute, 540),
                            new Pizza(AbCommons.strings.ResString.ComboTenMinute, 600),
                            new Pizza(AbCommons.strings.ResString.ComboElevenMinute, 660),
                            new Pizza(AbCommons.strings.ResString.ComboTwelveMinute, 720),
                            new Pizza(AbCommons.strings.ResString.ComboThirteenMinute, 780),
                            new Pizza(AbCommons.strings.ResString.ComboFourteenMinute, 840),
                            new Pizza(AbCommons.strings.ResString.ComboFifteenMinute, 900),
                            new Pizza(AbCommons.strings.ResString.ComboSixteenMinute, 960),
                            new Pizza(AbCommons.strings.ResString.ComboSeventeenMinute,1020),
                            new Pizza(AbCommons.strings.ResString.ComboEighteenMinute, 1080),
                            new Pizza(AbCommons.strings.ResString.ComboNinteenMinute , 1140),
                            new Pizza(AbCommons.strings.ResString.ComboTwentyMinute, 1200),
                            new Pizza(AbCommons.strings.ResString.ComboTwentyFiveMinute, 1500),
                            new Pizza(AbCommons.strings.ResString.ComboThirtyMinute, 1800),
                            new Pizza(AbCommons.strings.ResString.ComboThirtyFiveMinute, 2100),
                            new Pizza(AbCommons.strings.ResString.ComboFourtyMinute, 2400),
                            new Pizza(AbCommons.strings.ResString.ComboFourtyFiveMinute, 2700),
                            new Pizza(AbCommons.strings.ResString.ComboFiftyMinute, 3000)
                        };
        }

        /// <summary>
        /// Compares names exactly and case-sensitively; the first entry whose name matches wins.
        /// The seconds are divided by 60, e.g. 1500 gives 25. Text matching no entry, such as an
        /// empty string, gives 5.
        /// </summary>
        public static int GetTime(string text)
        {
            foreach (var pizza in GetPizzas())
            {
                if (pizza.Name.Equals(text))
                {
                    return pizza.Seconds / 60;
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
