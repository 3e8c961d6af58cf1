using System;

class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine("Hello, World!");

		Random random = new Random();

		//Объявите переменную трехзначного числа и присвойте ей трехзначное любое число
		int a = random.Next(100, 1000);
		//Определите вторую цифру трехзначного числа и выведите ее на экран
		int b = (a / 10) % 10;
		Console.WriteLine($"Вторая цифра в числе {a} -> {b}");

		//Объявите переменную целочисленного типа och, считайте в нее число с клавиатуры.
		Console.Write("Введите число: ");
		// Throws on non-numeric input or values outside the int range.
		int och = Int32.Parse(Console.ReadLine());



		// Проверьте, есть ли у числа, введенного с клавиатуры, третья цифра
		// если нет, то продолжать не будем
		if(och < 100)
		{
			// Negative numbers also end up here.
			Console.WriteLine("Третьей цифры нет");
			return; // не стал делать слишком глубокую вложенность, завершил работу метода Main
		}

		//Определите, какая цифра является третьей цифрой.
		int n3 = 0;
		if (och > 99 && och < 1000)
		{
			n3 = (och % 100)%10;
		}
		if (och > 999 && och < 10000)
		{
			// Tens digit of a four-digit number: 4567 % 100 = 67, then 67 / 10 = 6.
			n3 = (och % 100) / 10;
		}
		if (och > 9999 && och < 100000)
		{
			n3 = (och % 1000) / 100;
		}
		if (och > 99999)
		{
			// Drop trailing digits until three remain, so the last one is the third from the left:
			// 1234567 becomes 123, giving 3.
			int rest = och;
			while (rest > 999) rest /= 10;
			n3 = rest % 10;
		}
		Console.WriteLine($"Третья цифра числа {och} -> {n3}");
		

		//Запросите у пользователя номер дня недели (от 1 до 7).
		Console.Write("Введи цифру, обозначающую день недели: ");
		// Null input becomes 0, which is reported as not a weekday.
		int day = Convert.ToInt32(Console.ReadLine());
		//Если введен номер 6 или 7, то день выходной, с 1 по 5 - не выходной, иначе это не день недели
		if(day == 6 || day == 7)
		{
			Console.WriteLine($"(этот день выходной) -> да");
		}
		else
		{
			if(day < 1 || day > 7)
			{
				Console.WriteLine($"это вообще не день недели");
			}
			else Console.WriteLine($"(этот день не выходной) -> нет");
		}
    }
}
