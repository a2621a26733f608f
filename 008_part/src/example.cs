using System;
using System.Collections.Generic;
public class Example
{
	public static void Main()
	{
	   
		Int32[] numArray = {3, 6, 7, 4, 12,7};
		// Searches before sorting, so index is 3, the position of 4 in the original order.
		Int32 index =  Array.IndexOf(numArray, 4);
		Array.Sort(numArray);
		// Sorting then reversing gives descending order: {12, 7, 7, 6, 4, 3}.
		Array.Reverse(numArray);
 


		List<MyClass> MyL = new List<MyClass>();
		Stack<MyClass> MyS = new Stack<MyClass>();
		Queue<MyClass> MyQ = new Queue<MyClass>();
	
		MyL.Add(new MyClass(1, "first"));
		MyL.Add(new MyClass(2, "second"));
		MyL.Add(new MyClass(30, "third"));
		MyL.Add(new MyClass(4, "fourth"));

		MyClass tmpMyC = new MyClass(5, "test");
		// Inserting at 3 gives MyI order 1, 2, 30, 5, 4, and Reverse makes it 4, 5, 30, 2, 1.
		MyL.Insert(3, tmpMyC);
		MyL.Reverse();

        foreach (MyClass MyC in MyL)
		{
			Console.WriteLine(MyC.Name);
		}
		Console.WriteLine("\n");
		
        Console.WriteLine(MyL[2].Name);
		Console.WriteLine("\n");

		if (MyL.Exists(is_even)) Console.WriteLine("even is exists\n");
		// Find returns the first match in list order, here "fourth".
		MyClass findMyC = MyL.Find(is_even);

		List<MyClass> findAllMyC = MyL.FindAll(is_even);

		foreach (MyClass MyC in findAllMyC)
		{
			Console.WriteLine(MyC.Name);
		}
		Console.WriteLine("\n");
		
		// Ascending by MyI: first, second, fourth, test, third.
		MyL.Sort(by_I);

		foreach (MyClass MyC in MyL)
		{
			Console.WriteLine(MyC.Name);
		}
		Console.WriteLine("\n");

		// MyClass does not override Equals, so Remove matches these exact instances, leaving
		// first, second, third.
		MyL.Remove(tmpMyC);
		MyL.Remove(findMyC);

		foreach (MyClass MyC in MyL)
		{
			Console.WriteLine(MyC.Name);
		}


		List<int> myInt = new List<int>();
		myInt.Add(3);
		myInt.Add(1);
		myInt.Add(7);
		myInt.Add(8);
		myInt.Add(9);
		myInt.Add(13);

		myInt.Sort();		

		// The search is linear even though the list is sorted, and 7 is at index 2 in 1, 3, 7, 8,
		// 9, 13.
		int linearBi = myInt.LastIndexOf(7);
		
		Dictionary<string,string> myDic = new Dictionary<string,string>();
		
		myDic.Add("один", "one");
		myDic.Add("два", "two");
		myDic.Add("три", "three");

		bool isContains = myDic.ContainsKey("один");
		// ContainsKey checks keys only, so "one" gives false.
		isContains = myDic.ContainsKey("one");

		string toi;

        myDic.TryGetValue("два", out toi);
		
	}
    private static bool is_even(MyClass MC)
    {
        // Zero counts as even, and negative odd values leave remainder -1, so they return false.
        if(MC.MyI % 2 == 0	) return true;
        else return false;
    }

	/// <summary>
	/// Puts null before any instance and otherwise orders by ascending MyI.
	/// </summary>
	private static int by_I(MyClass C1, MyClass C2)
	{
		if (C1 == null)
		{
			if(C2 == null)
				return 0;
			else
				return -1;
		}
		else
		{
			if(C2 == null)
				return 1;
			else
			{
				if (C1.MyI > C2.MyI)
					return 1;
				if (C1.MyI < C2.MyI)
					return -1;
				else
					return 0;
			}
		}
	}

	class MyClass
    {
		public MyClass(int MyI, string Name)
		{
			this.MyI = MyI;
			this.Name = Name;
		}
		
		public int MyI;
		public string Name;
    }
}
