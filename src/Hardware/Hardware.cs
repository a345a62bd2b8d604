/*
 * Gives one access point to the WMI-backed hardware classes. Processor is created on first access
 * and cached, while every other property builds a new object and reruns its WMI queries on each
 * read.
 */
using System.Management;

namespace AMT.Hardware;

public class Hardware
{
	private Processor _processor = null;
	public Processor Processor
	{
		get
		{
			if (_processor is null)
			{
				_processor = new();
			}
			return _processor;
		}
	}

	public ComputerSystem ComputerSystem
	{
		get
		{
			return new ComputerSystem();
		}
	}
	public PhysicalMemory PhysicalMemory
	{
		get
		{
			return new PhysicalMemory();
		}
	}
	public SystemEnclosure SystemEnclosure
	{
		get
		{
			return new SystemEnclosure();
		}
	}
	public LogicalDisk LogicalDisk
	{
		get
		{
			return new();
		}
	}
}
