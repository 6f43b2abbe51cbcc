/*
 * Generic in-memory table of records of type T, the base that every table here derives from.
 * Records live in one list; Add, AddRange and Sync each recompute LastId through the virtual
 * FindLastId, whose overrides make it the largest id seen so far. Get, Set and Remove(int) take a
 * list index, not a record id. Sync replaces the whole list with the given records.
 */
using System;
using System.Collections.Generic;

[System.Serializable]
public class DataTable<T>
{
    /// <summary>
    /// Id counter; calling IncrementId and then reading LastId yields the next id to assign.
    /// </summary>
    public long LastId;

    protected List<T> dataList = new List<T>();

    public DataTable()
    {
        dataList = new List<T>();
    }
    public DataTable(T data)			
    {
        if (data != null) {
            dataList = new List<T>();
            Add(data);
        }
    }
    
    /// <summary>
    /// FindLastId is virtual and runs here during construction, before any derived constructor
    /// body; the overrides read only dataList and LastId, which are already set. A null list keeps
    /// the empty list from the field initializer.
    /// </summary>
    public DataTable(List<T> data)	
    {
        if (data != null) {
            dataList = new List<T>(data);
            LastId = FindLastId();
        }
    }

    /// <summary>
    /// A working copy for a local answer: a new list of copied records (the list constructor
    /// shares the records), so that a refused answer leaves this table's records as they were.
    /// </summary>
    public List<T> CopyRecords()
    {
        // MemberwiseClone is protected on object, so it is reached through reflection; each copy
        // is shallow, so reference fields inside a record are still shared with the original.
        System.Reflection.MethodInfo clone = typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        return dataList.ConvertAll(r => (T)clone.Invoke(r, null));
    }

    public void IncrementId()
    {
        LastId++;
    }

    public virtual long FindLastId()
    {
        return LastId;
    }

    /// <summary>
    /// id is a list index; an index outside 0 to Count-1 is ignored.
    /// </summary>
    public void Set(T data, int id)
    {
        if (id >= 0 && id < dataList.Count)
        {
            dataList[id] = data;
        }
    }
    
    public T Get(int id)
    {
        // An out-of-range index returns default(T), which is null for class records.
        if (id < 0 || id >= dataList.Count)
        {
            return default(T);
        }
        return dataList[id];
    }
    
    public T Data
    {
        get
        {
            if (dataList.Count > 0)
            {
                return dataList[0];
            }
            return default(T);
        }
    }
    
    public List<T> List
    {
        // The live list, not a copy: changes made through it change the table without updating
        // LastId.
        get { return this.dataList;}
    }
    
    public void Add(T data)
    {
        // Null is ignored, and LastId is recomputed only when something was actually added.
        if (data != null)
        {
            this.dataList.Add(data);
			// LastId のチェック
            LastId = FindLastId();
        }
    }
    
    public void AddRange(List<T> data)
    {
        if (data != null)
        {
            this.dataList.AddRange(data);
			// LastId のチェック
            LastId = FindLastId();
        }
    }

    public void Remove(int id)
    {
        if (id >= 0 && id < dataList.Count)
        {
            this.dataList.RemoveAt(id);
        }
    }
    
    /// <summary>
    /// Equality is that of List.Contains, and only the first equal entry is removed.
    /// </summary>
    public void Remove(T value)
    {
        if (this.dataList.Contains(value))
        {
            this.dataList.Remove(value);
        }
    }
    
    public void Clear()
    {
        this.dataList.Clear();
    }

    public bool Contains(T value)
    {
        return this.dataList.Contains(value);
    }

    public int Count
    {
        get { return this.dataList.Count; }
    }

	protected string DateNow() {
		// UTC shifted one hour ahead, so 23:30 UTC produces the next day's date at 00:30.
		return (System.DateTime.UtcNow.AddHours(+1)).ToString("yyyy-MM-dd HH:mm:ss");
	}
	
	protected string DateNow(int addDays) {
		// Days are added before the hour, so addDays -1 at 23:30 UTC gives the current UTC date at
		// 00:30.
		return (System.DateTime.UtcNow.AddDays(addDays)).AddHours(+1).ToString("yyyy-MM-dd HH:mm:ss");
	}

	protected int UserId() {
		return bsSingleton<LocalUserData>.Instance.User.user_id;
	}

    //同期されたデータをcsにセットする
    public virtual void Sync(List<T> syncList)
    {
        if (syncList != null)
        {
            // A fresh list replaces the old one, so a list obtained earlier through List no longer
            // tracks the table. LastId keeps its old value unless the new records exceed it.
            this.dataList = new List<T>();
            AddRange(syncList);

            LastId = FindLastId();
        }
    }
    public virtual void Sync(T sync)
    {
        if (sync != null)
        {
            this.dataList = new List<T>();
            Add(sync);

            LastId = FindLastId();
        }
    }
    
	// リストシャッフル
	public void Shuffle(List<int> list) {
        // Forward Fisher–Yates shuffle in place: Random.Range with ints excludes its upper bound,
        // so position i swaps with a random index from i to Count-1, possibly itself.
        for (int i = 0; i < list.Count; i++) 
        { 
			int temp = list[i];
		    int randomIndex = UnityEngine.Random.Range(i, list.Count);
		    list[i] = list[randomIndex];
		    list[randomIndex] = temp;
        } 
	}
}
