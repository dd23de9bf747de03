/*
 * Holds twenty short praise phrases in one public static string array; the field is not readonly,
 * so the array and its entries can be changed at runtime.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Feedbacks
{
    public static string[] Get = new string[] {

        "Bingo",
        "Bravo",
        "Exceptional",
        "Good Job",
        "High five",
        "Look at you",
        "Nice Going",
        "Nothing Can Stop You",
        "Numer one",
        "Phenomenal",
        "Rock Star",
        "Sensational",
        "Spectacular",
        "Super Star",
        "That's The way to do it",
        "Top Score",
        "Unstopable",
        "Wonderful",
        "You Make it look Easy",
        "You're the Best"
    };
}
