/*
 * Static helpers for the trading screen: a fixed list of direction numbers, a yes/no check on a
 * direction number, and a shuffle that returns a list's items in random order.
 */
using O.Common.Public;
using O.EquityCommon.Obj;
using System;
using System.Collections.Generic;
using System.Linq;

namespace O.Menu.Manage.InsTradeScreen
{
    public class ShszInsTradeCommon
    {

		public static List<int> NoDealDirectionList;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ShszInsTradeCommon()
		{
			// The static constructor fills this list once, before any member of the class is first
			// used. The list is public, so other code can change it afterwards.
			NoDealDirectionList = new List<int>();
			NoDealDirectionList.Add(9);
			NoDealDirectionList.Add(10);
			NoDealDirectionList.Add(11);
			NoDealDirectionList.Add(12);
			NoDealDirectionList.Add(13);
			NoDealDirectionList.Add(25);
			NoDealDirectionList.Add(50);
			NoDealDirectionList.Add(51);
			NoDealDirectionList.Add(53);
			NoDealDirectionList.Add(54);
		}

		/// <summary>
		/// 判断是否需要资金划拨
		/// </summary>
		/// <param name="DirectionNo"></param>
		/// <returns></returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool NeedEntrustByBalance(int DirectionNo)
		{
			bool boolNeedEntrustByBalance = false;
			// Only 13, 53 and 69 return true; every other number returns false.
			switch (DirectionNo)
			{
				case 13:
				case 53:
				case 69:
					boolNeedEntrustByBalance = true;
					break;
			}
			return boolNeedEntrustByBalance;
		}

		/// <summary>
		/// 随机排序
		/// </summary>
		/// <param name="listT"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static List<T> RandomSort<T>(List<T> listT)
		{
			// An empty list is returned as the same instance. Otherwise a new list is built and
			// the input is left unchanged. A null argument throws here.
			if (listT.Count == 0)
			{
				return listT;
			}
			
			int basicNum = 1; //倍数
			List<Randoms<T>> listRandom = new List<Randoms<T>>();

			int index = 0;
			do
			{
				//随机数，根据本机时间定义种子
				int seed = basicNum * (int)DateTime.Now.Ticks;
				Random random = new Random(seed);
				//产生随机数
				basicNum = random.Next(1, 50001);
				Randoms<T> rs = new Randoms<T>();
				rs.randomNumber = basicNum;
				rs.detailItem = listT[index];
				listRandom.Add(rs);

				index++;
			} while (listRandom.Count != listT.Count);
			// Keys fall in 1 to 50000 and can repeat. OrderBy is stable, so items with equal keys
			// keep their input order.
			listRandom = listRandom.OrderBy(p => p.randomNumber).ToList();

			List<T> list = new List<T>();
			foreach (Randoms<T> rs in listRandom)
			{
				list.Add(rs.detailItem);
			}
			return list;
		}
        private class Randoms<T>
        {
			public int randomNumber;
			public T detailItem;
		}
	}
}
