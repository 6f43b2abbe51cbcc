/*
 * Exposes a consecutive run of read-only static int properties, numbered 4555 through 4836 with no
 * gaps or repeats, 282 in all. Each one forwards to the member of the same name on table and
 * returns that value. No property stores, caches or transforms anything, so every read goes back
 * to table and reflects its value at that moment. The properties do not depend on one another, and
 * they can be read in any order.
 */
namespace Table
{
	public static partial class eEquipTable
	{
	    /// <summary>
	    /// The numeric suffix here must match the member read in the getter. A mistyped suffix
	    /// still compiles whenever table has a member with that name, and it would then quietly
	    /// return a different entry's value, so check both names when editing any property in this
	    /// run.
	    /// </summary>
	    public static int EQUIPTABLE_4555 
		{
			// Only a get accessor is declared, so any attempt to assign through eEquipTable is a
			// compile error rather than a runtime one.
			get{ 
					// This expression runs on every get because there is no backing field in this
					// class. Any exception thrown while reading table reaches the caller
					// unchanged, since nothing here catches it.
					return table.EQUIPTABLE_4555;
				}
		}
	    /// <summary>
	    /// Each property from here on repeats the shape of EQUIPTABLE_4555 with the suffix raised
	    /// by one. The forwarding rule and the getter-only rule above apply to each of them in the
	    /// same way.
	    /// </summary>
	    public static int EQUIPTABLE_4556 
		{
			get{ 
					return table.EQUIPTABLE_4556;
				}
		}
	    public static int EQUIPTABLE_4557 
		{
			get{ 
					return table.EQUIPTABLE_4557;
				}
		}
	    public static int EQUIPTABLE_4558 
		{
			get{ 
					return table.EQUIPTABLE_4558;
				}
		}
	    public static int EQUIPTABLE_4559 
		{
			get{ 
					return table.EQUIPTABLE_4559;
				}
		}
	    public static int EQUIPTABLE_4560 
		{
			get{ 
					return table.EQUIPTABLE_4560;
				}
		}
	    public static int EQUIPTABLE_4561 
		{
			get{ 
					return table.EQUIPTABLE_4561;
				}
		}
	    public static int EQUIPTABLE_4562 
		{
			get{ 
					return table.EQUIPTABLE_4562;
				}
		}
	    public static int EQUIPTABLE_4563 
		{
			get{ 
					return table.EQUIPTABLE_4563;
				}
		}
	    public static int EQUIPTABLE_4564 
		{
			get{ 
					return table.EQUIPTABLE_4564;
				}
		}
	    public static int EQUIPTABLE_4565 
		{
			get{ 
					return table.EQUIPTABLE_4565;
				}
		}
	    public static int EQUIPTABLE_4566 
		{
			get{ 
					return table.EQUIPTABLE_4566;
				}
		}
	    public static int EQUIPTABLE_4567 
		{
			get{ 
					return table.EQUIPTABLE_4567;
				}
		}
	    public static int EQUIPTABLE_4568 
		{
			get{ 
					return table.EQUIPTABLE_4568;
				}
		}
	    public static int EQUIPTABLE_4569 
		{
			get{ 
					return table.EQUIPTABLE_4569;
				}
		}
	    public static int EQUIPTABLE_4570 
		{
			get{ 
					return table.EQUIPTABLE_4570;
				}
		}
	    public static int EQUIPTABLE_4571 
		{
			get{ 
					return table.EQUIPTABLE_4571;
				}
		}
	    public static int EQUIPTABLE_4572 
		{
			get{ 
					return table.EQUIPTABLE_4572;
				}
		}
	    public static int EQUIPTABLE_4573 
		{
			get{ 
					return table.EQUIPTABLE_4573;
				}
		}
	    public static int EQUIPTABLE_4574 
		{
			get{ 
					return table.EQUIPTABLE_4574;
				}
		}
	    public static int EQUIPTABLE_4575 
		{
			get{ 
					return table.EQUIPTABLE_4575;
				}
		}
	    public static int EQUIPTABLE_4576 
		{
			get{ 
					return table.EQUIPTABLE_4576;
				}
		}
	    public static int EQUIPTABLE_4577 
		{
			get{ 
					return table.EQUIPTABLE_4577;
				}
		}
	    public static int EQUIPTABLE_4578 
		{
			get{ 
					return table.EQUIPTABLE_4578;
				}
		}
	    public static int EQUIPTABLE_4579 
		{
			get{ 
					return table.EQUIPTABLE_4579;
				}
		}
	    public static int EQUIPTABLE_4580 
		{
			get{ 
					return table.EQUIPTABLE_4580;
				}
		}
	    public static int EQUIPTABLE_4581 
		{
			get{ 
					return table.EQUIPTABLE_4581;
				}
		}
	    public static int EQUIPTABLE_4582 
		{
			get{ 
					return table.EQUIPTABLE_4582;
				}
		}
	    public static int EQUIPTABLE_4583 
		{
			get{ 
					return table.EQUIPTABLE_4583;
				}
		}
	    public static int EQUIPTABLE_4584 
		{
			get{ 
					return table.EQUIPTABLE_4584;
				}
		}
	    public static int EQUIPTABLE_4585 
		{
			get{ 
					return table.EQUIPTABLE_4585;
				}
		}
	    public static int EQUIPTABLE_4586 
		{
			get{ 
					return table.EQUIPTABLE_4586;
				}
		}
	    public static int EQUIPTABLE_4587 
		{
			get{ 
					return table.EQUIPTABLE_4587;
				}
		}
	    public static int EQUIPTABLE_4588 
		{
			get{ 
					return table.EQUIPTABLE_4588;
				}
		}
	    public static int EQUIPTABLE_4589 
		{
			get{ 
					return table.EQUIPTABLE_4589;
				}
		}
	    public static int EQUIPTABLE_4590 
		{
			get{ 
					return table.EQUIPTABLE_4590;
				}
		}
	    public static int EQUIPTABLE_4591 
		{
			get{ 
					return table.EQUIPTABLE_4591;
				}
		}
	    public static int EQUIPTABLE_4592 
		{
			get{ 
					return table.EQUIPTABLE_4592;
				}
		}
	    public static int EQUIPTABLE_4593 
		{
			get{ 
					return table.EQUIPTABLE_4593;
				}
		}
	    public static int EQUIPTABLE_4594 
		{
			get{ 
					return table.EQUIPTABLE_4594;
				}
		}
	    public static int EQUIPTABLE_4595 
		{
			get{ 
					return table.EQUIPTABLE_4595;
				}
		}
	    public static int EQUIPTABLE_4596 
		{
			get{ 
					return table.EQUIPTABLE_4596;
				}
		}
	    public static int EQUIPTABLE_4597 
		{
			get{ 
					return table.EQUIPTABLE_4597;
				}
		}
	    public static int EQUIPTABLE_4598 
		{
			get{ 
					return table.EQUIPTABLE_4598;
				}
		}
	    public static int EQUIPTABLE_4599 
		{
			get{ 
					return table.EQUIPTABLE_4599;
				}
		}
	    public static int EQUIPTABLE_4600 
		{
			get{ 
					return table.EQUIPTABLE_4600;
				}
		}
	    public static int EQUIPTABLE_4601 
		{
			get{ 
					return table.EQUIPTABLE_4601;
				}
		}
	    public static int EQUIPTABLE_4602 
		{
			get{ 
					return table.EQUIPTABLE_4602;
				}
		}
	    public static int EQUIPTABLE_4603 
		{
			get{ 
					return table.EQUIPTABLE_4603;
				}
		}
	    public static int EQUIPTABLE_4604 
		{
			get{ 
					return table.EQUIPTABLE_4604;
				}
		}
	    public static int EQUIPTABLE_4605 
		{
			get{ 
					return table.EQUIPTABLE_4605;
				}
		}
	    public static int EQUIPTABLE_4606 
		{
			get{ 
					return table.EQUIPTABLE_4606;
				}
		}
	    public static int EQUIPTABLE_4607 
		{
			get{ 
					return table.EQUIPTABLE_4607;
				}
		}
	    public static int EQUIPTABLE_4608 
		{
			get{ 
					return table.EQUIPTABLE_4608;
				}
		}
	    public static int EQUIPTABLE_4609 
		{
			get{ 
					return table.EQUIPTABLE_4609;
				}
		}
	    public static int EQUIPTABLE_4610 
		{
			get{ 
					return table.EQUIPTABLE_4610;
				}
		}
	    public static int EQUIPTABLE_4611 
		{
			get{ 
					return table.EQUIPTABLE_4611;
				}
		}
	    public static int EQUIPTABLE_4612 
		{
			get{ 
					return table.EQUIPTABLE_4612;
				}
		}
	    public static int EQUIPTABLE_4613 
		{
			get{ 
					return table.EQUIPTABLE_4613;
				}
		}
	    public static int EQUIPTABLE_4614 
		{
			get{ 
					return table.EQUIPTABLE_4614;
				}
		}
	    public static int EQUIPTABLE_4615 
		{
			get{ 
					return table.EQUIPTABLE_4615;
				}
		}
	    public static int EQUIPTABLE_4616 
		{
			get{ 
					return table.EQUIPTABLE_4616;
				}
		}
	    public static int EQUIPTABLE_4617 
		{
			get{ 
					return table.EQUIPTABLE_4617;
				}
		}
	    public static int EQUIPTABLE_4618 
		{
			get{ 
					return table.EQUIPTABLE_4618;
				}
		}
	    public static int EQUIPTABLE_4619 
		{
			get{ 
					return table.EQUIPTABLE_4619;
				}
		}
	    public static int EQUIPTABLE_4620 
		{
			get{ 
					return table.EQUIPTABLE_4620;
				}
		}
	    public static int EQUIPTABLE_4621 
		{
			get{ 
					return table.EQUIPTABLE_4621;
				}
		}
	    public static int EQUIPTABLE_4622 
		{
			get{ 
					return table.EQUIPTABLE_4622;
				}
		}
	    public static int EQUIPTABLE_4623 
		{
			get{ 
					return table.EQUIPTABLE_4623;
				}
		}
	    public static int EQUIPTABLE_4624 
		{
			get{ 
					return table.EQUIPTABLE_4624;
				}
		}
	    public static int EQUIPTABLE_4625 
		{
			get{ 
					return table.EQUIPTABLE_4625;
				}
		}
	    public static int EQUIPTABLE_4626 
		{
			get{ 
					return table.EQUIPTABLE_4626;
				}
		}
	    public static int EQUIPTABLE_4627 
		{
			get{ 
					return table.EQUIPTABLE_4627;
				}
		}
	    public static int EQUIPTABLE_4628 
		{
			get{ 
					return table.EQUIPTABLE_4628;
				}
		}
	    public static int EQUIPTABLE_4629 
		{
			get{ 
					return table.EQUIPTABLE_4629;
				}
		}
	    public static int EQUIPTABLE_4630 
		{
			get{ 
					return table.EQUIPTABLE_4630;
				}
		}
	    public static int EQUIPTABLE_4631 
		{
			get{ 
					return table.EQUIPTABLE_4631;
				}
		}
	    public static int EQUIPTABLE_4632 
		{
			get{ 
					return table.EQUIPTABLE_4632;
				}
		}
	    public static int EQUIPTABLE_4633 
		{
			get{ 
					return table.EQUIPTABLE_4633;
				}
		}
	    public static int EQUIPTABLE_4634 
		{
			get{ 
					return table.EQUIPTABLE_4634;
				}
		}
	    public static int EQUIPTABLE_4635 
		{
			get{ 
					return table.EQUIPTABLE_4635;
				}
		}
	    public static int EQUIPTABLE_4636 
		{
			get{ 
					return table.EQUIPTABLE_4636;
				}
		}
	    public static int EQUIPTABLE_4637 
		{
			get{ 
					return table.EQUIPTABLE_4637;
				}
		}
	    public static int EQUIPTABLE_4638 
		{
			get{ 
					return table.EQUIPTABLE_4638;
				}
		}
	    public static int EQUIPTABLE_4639 
		{
			get{ 
					return table.EQUIPTABLE_4639;
				}
		}
	    public static int EQUIPTABLE_4640 
		{
			get{ 
					return table.EQUIPTABLE_4640;
				}
		}
	    public static int EQUIPTABLE_4641 
		{
			get{ 
					return table.EQUIPTABLE_4641;
				}
		}
	    public static int EQUIPTABLE_4642 
		{
			get{ 
					return table.EQUIPTABLE_4642;
				}
		}
	    public static int EQUIPTABLE_4643 
		{
			get{ 
					return table.EQUIPTABLE_4643;
				}
		}
	    public static int EQUIPTABLE_4644 
		{
			get{ 
					return table.EQUIPTABLE_4644;
				}
		}
	    public static int EQUIPTABLE_4645 
		{
			get{ 
					return table.EQUIPTABLE_4645;
				}
		}
	    public static int EQUIPTABLE_4646 
		{
			get{ 
					return table.EQUIPTABLE_4646;
				}
		}
	    public static int EQUIPTABLE_4647 
		{
			get{ 
					return table.EQUIPTABLE_4647;
				}
		}
	    public static int EQUIPTABLE_4648 
		{
			get{ 
					return table.EQUIPTABLE_4648;
				}
		}
	    public static int EQUIPTABLE_4649 
		{
			get{ 
					return table.EQUIPTABLE_4649;
				}
		}
	    public static int EQUIPTABLE_4650 
		{
			get{ 
					return table.EQUIPTABLE_4650;
				}
		}
	    public static int EQUIPTABLE_4651 
		{
			get{ 
					return table.EQUIPTABLE_4651;
				}
		}
	    public static int EQUIPTABLE_4652 
		{
			get{ 
					return table.EQUIPTABLE_4652;
				}
		}
	    public static int EQUIPTABLE_4653 
		{
			get{ 
					return table.EQUIPTABLE_4653;
				}
		}
	    public static int EQUIPTABLE_4654 
		{
			get{ 
					return table.EQUIPTABLE_4654;
				}
		}
	    public static int EQUIPTABLE_4655 
		{
			get{ 
					return table.EQUIPTABLE_4655;
				}
		}
	    public static int EQUIPTABLE_4656 
		{
			get{ 
					return table.EQUIPTABLE_4656;
				}
		}
	    public static int EQUIPTABLE_4657 
		{
			get{ 
					return table.EQUIPTABLE_4657;
				}
		}
	    public static int EQUIPTABLE_4658 
		{
			get{ 
					return table.EQUIPTABLE_4658;
				}
		}
	    public static int EQUIPTABLE_4659 
		{
			get{ 
					return table.EQUIPTABLE_4659;
				}
		}
	    public static int EQUIPTABLE_4660 
		{
			get{ 
					return table.EQUIPTABLE_4660;
				}
		}
	    public static int EQUIPTABLE_4661 
		{
			get{ 
					return table.EQUIPTABLE_4661;
				}
		}
	    public static int EQUIPTABLE_4662 
		{
			get{ 
					return table.EQUIPTABLE_4662;
				}
		}
	    public static int EQUIPTABLE_4663 
		{
			get{ 
					return table.EQUIPTABLE_4663;
				}
		}
	    public static int EQUIPTABLE_4664 
		{
			get{ 
					return table.EQUIPTABLE_4664;
				}
		}
	    public static int EQUIPTABLE_4665 
		{
			get{ 
					return table.EQUIPTABLE_4665;
				}
		}
	    public static int EQUIPTABLE_4666 
		{
			get{ 
					return table.EQUIPTABLE_4666;
				}
		}
	    public static int EQUIPTABLE_4667 
		{
			get{ 
					return table.EQUIPTABLE_4667;
				}
		}
	    public static int EQUIPTABLE_4668 
		{
			get{ 
					return table.EQUIPTABLE_4668;
				}
		}
	    public static int EQUIPTABLE_4669 
		{
			get{ 
					return table.EQUIPTABLE_4669;
				}
		}
	    public static int EQUIPTABLE_4670 
		{
			get{ 
					return table.EQUIPTABLE_4670;
				}
		}
	    public static int EQUIPTABLE_4671 
		{
			get{ 
					return table.EQUIPTABLE_4671;
				}
		}
	    public static int EQUIPTABLE_4672 
		{
			get{ 
					return table.EQUIPTABLE_4672;
				}
		}
	    public static int EQUIPTABLE_4673 
		{
			get{ 
					return table.EQUIPTABLE_4673;
				}
		}
	    public static int EQUIPTABLE_4674 
		{
			get{ 
					return table.EQUIPTABLE_4674;
				}
		}
	    public static int EQUIPTABLE_4675 
		{
			get{ 
					return table.EQUIPTABLE_4675;
				}
		}
	    public static int EQUIPTABLE_4676 
		{
			get{ 
					return table.EQUIPTABLE_4676;
				}
		}
	    public static int EQUIPTABLE_4677 
		{
			get{ 
					return table.EQUIPTABLE_4677;
				}
		}
	    public static int EQUIPTABLE_4678 
		{
			get{ 
					return table.EQUIPTABLE_4678;
				}
		}
	    public static int EQUIPTABLE_4679 
		{
			get{ 
					return table.EQUIPTABLE_4679;
				}
		}
	    public static int EQUIPTABLE_4680 
		{
			get{ 
					return table.EQUIPTABLE_4680;
				}
		}
	    public static int EQUIPTABLE_4681 
		{
			get{ 
					return table.EQUIPTABLE_4681;
				}
		}
	    public static int EQUIPTABLE_4682 
		{
			get{ 
					return table.EQUIPTABLE_4682;
				}
		}
	    public static int EQUIPTABLE_4683 
		{
			get{ 
					return table.EQUIPTABLE_4683;
				}
		}
	    public static int EQUIPTABLE_4684 
		{
			get{ 
					return table.EQUIPTABLE_4684;
				}
		}
	    public static int EQUIPTABLE_4685 
		{
			get{ 
					return table.EQUIPTABLE_4685;
				}
		}
	    public static int EQUIPTABLE_4686 
		{
			get{ 
					return table.EQUIPTABLE_4686;
				}
		}
	    public static int EQUIPTABLE_4687 
		{
			get{ 
					return table.EQUIPTABLE_4687;
				}
		}
	    public static int EQUIPTABLE_4688 
		{
			get{ 
					return table.EQUIPTABLE_4688;
				}
		}
	    public static int EQUIPTABLE_4689 
		{
			get{ 
					return table.EQUIPTABLE_4689;
				}
		}
	    public static int EQUIPTABLE_4690 
		{
			get{ 
					return table.EQUIPTABLE_4690;
				}
		}
	    public static int EQUIPTABLE_4691 
		{
			get{ 
					return table.EQUIPTABLE_4691;
				}
		}
	    public static int EQUIPTABLE_4692 
		{
			get{ 
					return table.EQUIPTABLE_4692;
				}
		}
	    public static int EQUIPTABLE_4693 
		{
			get{ 
					return table.EQUIPTABLE_4693;
				}
		}
	    public static int EQUIPTABLE_4694 
		{
			get{ 
					return table.EQUIPTABLE_4694;
				}
		}
	    public static int EQUIPTABLE_4695 
		{
			get{ 
					return table.EQUIPTABLE_4695;
				}
		}
	    public static int EQUIPTABLE_4696 
		{
			get{ 
					return table.EQUIPTABLE_4696;
				}
		}
	    public static int EQUIPTABLE_4697 
		{
			get{ 
					return table.EQUIPTABLE_4697;
				}
		}
	    public static int EQUIPTABLE_4698 
		{
			get{ 
					return table.EQUIPTABLE_4698;
				}
		}
	    public static int EQUIPTABLE_4699 
		{
			get{ 
					return table.EQUIPTABLE_4699;
				}
		}
	    public static int EQUIPTABLE_4700 
		{
			get{ 
					return table.EQUIPTABLE_4700;
				}
		}
	    public static int EQUIPTABLE_4701 
		{
			get{ 
					return table.EQUIPTABLE_4701;
				}
		}
	    public static int EQUIPTABLE_4702 
		{
			get{ 
					return table.EQUIPTABLE_4702;
				}
		}
	    public static int EQUIPTABLE_4703 
		{
			get{ 
					return table.EQUIPTABLE_4703;
				}
		}
	    public static int EQUIPTABLE_4704 
		{
			get{ 
					return table.EQUIPTABLE_4704;
				}
		}
	    public static int EQUIPTABLE_4705 
		{
			get{ 
					return table.EQUIPTABLE_4705;
				}
		}
	    public static int EQUIPTABLE_4706 
		{
			get{ 
					return table.EQUIPTABLE_4706;
				}
		}
	    public static int EQUIPTABLE_4707 
		{
			get{ 
					return table.EQUIPTABLE_4707;
				}
		}
	    public static int EQUIPTABLE_4708 
		{
			get{ 
					return table.EQUIPTABLE_4708;
				}
		}
	    public static int EQUIPTABLE_4709 
		{
			get{ 
					return table.EQUIPTABLE_4709;
				}
		}
	    public static int EQUIPTABLE_4710 
		{
			get{ 
					return table.EQUIPTABLE_4710;
				}
		}
	    public static int EQUIPTABLE_4711 
		{
			get{ 
					return table.EQUIPTABLE_4711;
				}
		}
	    public static int EQUIPTABLE_4712 
		{
			get{ 
					return table.EQUIPTABLE_4712;
				}
		}
	    public static int EQUIPTABLE_4713 
		{
			get{ 
					return table.EQUIPTABLE_4713;
				}
		}
	    public static int EQUIPTABLE_4714 
		{
			get{ 
					return table.EQUIPTABLE_4714;
				}
		}
	    public static int EQUIPTABLE_4715 
		{
			get{ 
					return table.EQUIPTABLE_4715;
				}
		}
	    public static int EQUIPTABLE_4716 
		{
			get{ 
					return table.EQUIPTABLE_4716;
				}
		}
	    public static int EQUIPTABLE_4717 
		{
			get{ 
					return table.EQUIPTABLE_4717;
				}
		}
	    public static int EQUIPTABLE_4718 
		{
			get{ 
					return table.EQUIPTABLE_4718;
				}
		}
	    public static int EQUIPTABLE_4719 
		{
			get{ 
					return table.EQUIPTABLE_4719;
				}
		}
	    public static int EQUIPTABLE_4720 
		{
			get{ 
					return table.EQUIPTABLE_4720;
				}
		}
	    public static int EQUIPTABLE_4721 
		{
			get{ 
					return table.EQUIPTABLE_4721;
				}
		}
	    public static int EQUIPTABLE_4722 
		{
			get{ 
					return table.EQUIPTABLE_4722;
				}
		}
	    public static int EQUIPTABLE_4723 
		{
			get{ 
					return table.EQUIPTABLE_4723;
				}
		}
	    public static int EQUIPTABLE_4724 
		{
			get{ 
					return table.EQUIPTABLE_4724;
				}
		}
	    public static int EQUIPTABLE_4725 
		{
			get{ 
					return table.EQUIPTABLE_4725;
				}
		}
	    public static int EQUIPTABLE_4726 
		{
			get{ 
					return table.EQUIPTABLE_4726;
				}
		}
	    public static int EQUIPTABLE_4727 
		{
			get{ 
					return table.EQUIPTABLE_4727;
				}
		}
	    public static int EQUIPTABLE_4728 
		{
			get{ 
					return table.EQUIPTABLE_4728;
				}
		}
	    public static int EQUIPTABLE_4729 
		{
			get{ 
					return table.EQUIPTABLE_4729;
				}
		}
	    public static int EQUIPTABLE_4730 
		{
			get{ 
					return table.EQUIPTABLE_4730;
				}
		}
	    public static int EQUIPTABLE_4731 
		{
			get{ 
					return table.EQUIPTABLE_4731;
				}
		}
	    public static int EQUIPTABLE_4732 
		{
			get{ 
					return table.EQUIPTABLE_4732;
				}
		}
	    public static int EQUIPTABLE_4733 
		{
			get{ 
					return table.EQUIPTABLE_4733;
				}
		}
	    public static int EQUIPTABLE_4734 
		{
			get{ 
					return table.EQUIPTABLE_4734;
				}
		}
	    public static int EQUIPTABLE_4735 
		{
			get{ 
					return table.EQUIPTABLE_4735;
				}
		}
	    public static int EQUIPTABLE_4736 
		{
			get{ 
					return table.EQUIPTABLE_4736;
				}
		}
	    public static int EQUIPTABLE_4737 
		{
			get{ 
					return table.EQUIPTABLE_4737;
				}
		}
	    public static int EQUIPTABLE_4738 
		{
			get{ 
					return table.EQUIPTABLE_4738;
				}
		}
	    public static int EQUIPTABLE_4739 
		{
			get{ 
					return table.EQUIPTABLE_4739;
				}
		}
	    public static int EQUIPTABLE_4740 
		{
			get{ 
					return table.EQUIPTABLE_4740;
				}
		}
	    public static int EQUIPTABLE_4741 
		{
			get{ 
					return table.EQUIPTABLE_4741;
				}
		}
	    public static int EQUIPTABLE_4742 
		{
			get{ 
					return table.EQUIPTABLE_4742;
				}
		}
	    public static int EQUIPTABLE_4743 
		{
			get{ 
					return table.EQUIPTABLE_4743;
				}
		}
	    public static int EQUIPTABLE_4744 
		{
			get{ 
					return table.EQUIPTABLE_4744;
				}
		}
	    public static int EQUIPTABLE_4745 
		{
			get{ 
					return table.EQUIPTABLE_4745;
				}
		}
	    public static int EQUIPTABLE_4746 
		{
			get{ 
					return table.EQUIPTABLE_4746;
				}
		}
	    public static int EQUIPTABLE_4747 
		{
			get{ 
					return table.EQUIPTABLE_4747;
				}
		}
	    public static int EQUIPTABLE_4748 
		{
			get{ 
					return table.EQUIPTABLE_4748;
				}
		}
	    public static int EQUIPTABLE_4749 
		{
			get{ 
					return table.EQUIPTABLE_4749;
				}
		}
	    public static int EQUIPTABLE_4750 
		{
			get{ 
					return table.EQUIPTABLE_4750;
				}
		}
	    public static int EQUIPTABLE_4751 
		{
			get{ 
					return table.EQUIPTABLE_4751;
				}
		}
	    public static int EQUIPTABLE_4752 
		{
			get{ 
					return table.EQUIPTABLE_4752;
				}
		}
	    public static int EQUIPTABLE_4753 
		{
			get{ 
					return table.EQUIPTABLE_4753;
				}
		}
	    public static int EQUIPTABLE_4754 
		{
			get{ 
					return table.EQUIPTABLE_4754;
				}
		}
	    public static int EQUIPTABLE_4755 
		{
			get{ 
					return table.EQUIPTABLE_4755;
				}
		}
	    public static int EQUIPTABLE_4756 
		{
			get{ 
					return table.EQUIPTABLE_4756;
				}
		}
	    public static int EQUIPTABLE_4757 
		{
			get{ 
					return table.EQUIPTABLE_4757;
				}
		}
	    public static int EQUIPTABLE_4758 
		{
			get{ 
					return table.EQUIPTABLE_4758;
				}
		}
	    public static int EQUIPTABLE_4759 
		{
			get{ 
					return table.EQUIPTABLE_4759;
				}
		}
	    public static int EQUIPTABLE_4760 
		{
			get{ 
					return table.EQUIPTABLE_4760;
				}
		}
	    public static int EQUIPTABLE_4761 
		{
			get{ 
					return table.EQUIPTABLE_4761;
				}
		}
	    public static int EQUIPTABLE_4762 
		{
			get{ 
					return table.EQUIPTABLE_4762;
				}
		}
	    public static int EQUIPTABLE_4763 
		{
			get{ 
					return table.EQUIPTABLE_4763;
				}
		}
	    public static int EQUIPTABLE_4764 
		{
			get{ 
					return table.EQUIPTABLE_4764;
				}
		}
	    public static int EQUIPTABLE_4765 
		{
			get{ 
					return table.EQUIPTABLE_4765;
				}
		}
	    public static int EQUIPTABLE_4766 
		{
			get{ 
					return table.EQUIPTABLE_4766;
				}
		}
	    public static int EQUIPTABLE_4767 
		{
			get{ 
					return table.EQUIPTABLE_4767;
				}
		}
	    public static int EQUIPTABLE_4768 
		{
			get{ 
					return table.EQUIPTABLE_4768;
				}
		}
	    public static int EQUIPTABLE_4769 
		{
			get{ 
					return table.EQUIPTABLE_4769;
				}
		}
	    public static int EQUIPTABLE_4770 
		{
			get{ 
					return table.EQUIPTABLE_4770;
				}
		}
	    public static int EQUIPTABLE_4771 
		{
			get{ 
					return table.EQUIPTABLE_4771;
				}
		}
	    public static int EQUIPTABLE_4772 
		{
			get{ 
					return table.EQUIPTABLE_4772;
				}
		}
	    public static int EQUIPTABLE_4773 
		{
			get{ 
					return table.EQUIPTABLE_4773;
				}
		}
	    public static int EQUIPTABLE_4774 
		{
			get{ 
					return table.EQUIPTABLE_4774;
				}
		}
	    public static int EQUIPTABLE_4775 
		{
			get{ 
					return table.EQUIPTABLE_4775;
				}
		}
	    public static int EQUIPTABLE_4776 
		{
			get{ 
					return table.EQUIPTABLE_4776;
				}
		}
	    public static int EQUIPTABLE_4777 
		{
			get{ 
					return table.EQUIPTABLE_4777;
				}
		}
	    public static int EQUIPTABLE_4778 
		{
			get{ 
					return table.EQUIPTABLE_4778;
				}
		}
	    public static int EQUIPTABLE_4779 
		{
			get{ 
					return table.EQUIPTABLE_4779;
				}
		}
	    public static int EQUIPTABLE_4780 
		{
			get{ 
					return table.EQUIPTABLE_4780;
				}
		}
	    public static int EQUIPTABLE_4781 
		{
			get{ 
					return table.EQUIPTABLE_4781;
				}
		}
	    public static int EQUIPTABLE_4782 
		{
			get{ 
					return table.EQUIPTABLE_4782;
				}
		}
	    public static int EQUIPTABLE_4783 
		{
			get{ 
					return table.EQUIPTABLE_4783;
				}
		}
	    public static int EQUIPTABLE_4784 
		{
			get{ 
					return table.EQUIPTABLE_4784;
				}
		}
	    public static int EQUIPTABLE_4785 
		{
			get{ 
					return table.EQUIPTABLE_4785;
				}
		}
	    public static int EQUIPTABLE_4786 
		{
			get{ 
					return table.EQUIPTABLE_4786;
				}
		}
	    public static int EQUIPTABLE_4787 
		{
			get{ 
					return table.EQUIPTABLE_4787;
				}
		}
	    public static int EQUIPTABLE_4788 
		{
			get{ 
					return table.EQUIPTABLE_4788;
				}
		}
	    public static int EQUIPTABLE_4789 
		{
			get{ 
					return table.EQUIPTABLE_4789;
				}
		}
	    public static int EQUIPTABLE_4790 
		{
			get{ 
					return table.EQUIPTABLE_4790;
				}
		}
	    public static int EQUIPTABLE_4791 
		{
			get{ 
					return table.EQUIPTABLE_4791;
				}
		}
	    public static int EQUIPTABLE_4792 
		{
			get{ 
					return table.EQUIPTABLE_4792;
				}
		}
	    public static int EQUIPTABLE_4793 
		{
			get{ 
					return table.EQUIPTABLE_4793;
				}
		}
	    public static int EQUIPTABLE_4794 
		{
			get{ 
					return table.EQUIPTABLE_4794;
				}
		}
	    public static int EQUIPTABLE_4795 
		{
			get{ 
					return table.EQUIPTABLE_4795;
				}
		}
	    public static int EQUIPTABLE_4796 
		{
			get{ 
					return table.EQUIPTABLE_4796;
				}
		}
	    public static int EQUIPTABLE_4797 
		{
			get{ 
					return table.EQUIPTABLE_4797;
				}
		}
	    public static int EQUIPTABLE_4798 
		{
			get{ 
					return table.EQUIPTABLE_4798;
				}
		}
	    public static int EQUIPTABLE_4799 
		{
			get{ 
					return table.EQUIPTABLE_4799;
				}
		}
	    public static int EQUIPTABLE_4800 
		{
			get{ 
					return table.EQUIPTABLE_4800;
				}
		}
	    public static int EQUIPTABLE_4801 
		{
			get{ 
					return table.EQUIPTABLE_4801;
				}
		}
	    public static int EQUIPTABLE_4802 
		{
			get{ 
					return table.EQUIPTABLE_4802;
				}
		}
	    public static int EQUIPTABLE_4803 
		{
			get{ 
					return table.EQUIPTABLE_4803;
				}
		}
	    public static int EQUIPTABLE_4804 
		{
			get{ 
					return table.EQUIPTABLE_4804;
				}
		}
	    public static int EQUIPTABLE_4805 
		{
			get{ 
					return table.EQUIPTABLE_4805;
				}
		}
	    public static int EQUIPTABLE_4806 
		{
			get{ 
					return table.EQUIPTABLE_4806;
				}
		}
	    public static int EQUIPTABLE_4807 
		{
			get{ 
					return table.EQUIPTABLE_4807;
				}
		}
	    public static int EQUIPTABLE_4808 
		{
			get{ 
					return table.EQUIPTABLE_4808;
				}
		}
	    public static int EQUIPTABLE_4809 
		{
			get{ 
					return table.EQUIPTABLE_4809;
				}
		}
	    public static int EQUIPTABLE_4810 
		{
			get{ 
					return table.EQUIPTABLE_4810;
				}
		}
	    public static int EQUIPTABLE_4811 
		{
			get{ 
					return table.EQUIPTABLE_4811;
				}
		}
	    public static int EQUIPTABLE_4812 
		{
			get{ 
					return table.EQUIPTABLE_4812;
				}
		}
	    public static int EQUIPTABLE_4813 
		{
			get{ 
					return table.EQUIPTABLE_4813;
				}
		}
	    public static int EQUIPTABLE_4814 
		{
			get{ 
					return table.EQUIPTABLE_4814;
				}
		}
	    public static int EQUIPTABLE_4815 
		{
			get{ 
					return table.EQUIPTABLE_4815;
				}
		}
	    public static int EQUIPTABLE_4816 
		{
			get{ 
					return table.EQUIPTABLE_4816;
				}
		}
	    public static int EQUIPTABLE_4817 
		{
			get{ 
					return table.EQUIPTABLE_4817;
				}
		}
	    public static int EQUIPTABLE_4818 
		{
			get{ 
					return table.EQUIPTABLE_4818;
				}
		}
	    public static int EQUIPTABLE_4819 
		{
			get{ 
					return table.EQUIPTABLE_4819;
				}
		}
	    public static int EQUIPTABLE_4820 
		{
			get{ 
					return table.EQUIPTABLE_4820;
				}
		}
	    public static int EQUIPTABLE_4821 
		{
			get{ 
					return table.EQUIPTABLE_4821;
				}
		}
	    public static int EQUIPTABLE_4822 
		{
			get{ 
					return table.EQUIPTABLE_4822;
				}
		}
	    public static int EQUIPTABLE_4823 
		{
			get{ 
					return table.EQUIPTABLE_4823;
				}
		}
	    public static int EQUIPTABLE_4824 
		{
			get{ 
					return table.EQUIPTABLE_4824;
				}
		}
	    public static int EQUIPTABLE_4825 
		{
			get{ 
					return table.EQUIPTABLE_4825;
				}
		}
	    public static int EQUIPTABLE_4826 
		{
			get{ 
					return table.EQUIPTABLE_4826;
				}
		}
	    public static int EQUIPTABLE_4827 
		{
			get{ 
					return table.EQUIPTABLE_4827;
				}
		}
	    public static int EQUIPTABLE_4828 
		{
			get{ 
					return table.EQUIPTABLE_4828;
				}
		}
	    public static int EQUIPTABLE_4829 
		{
			get{ 
					return table.EQUIPTABLE_4829;
				}
		}
	    public static int EQUIPTABLE_4830 
		{
			get{ 
					return table.EQUIPTABLE_4830;
				}
		}
	    public static int EQUIPTABLE_4831 
		{
			get{ 
					return table.EQUIPTABLE_4831;
				}
		}
	    public static int EQUIPTABLE_4832 
		{
			get{ 
					return table.EQUIPTABLE_4832;
				}
		}
	    public static int EQUIPTABLE_4833 
		{
			get{ 
					return table.EQUIPTABLE_4833;
				}
		}
	    public static int EQUIPTABLE_4834 
		{
			get{ 
					return table.EQUIPTABLE_4834;
				}
		}
	    public static int EQUIPTABLE_4835 
		{
			get{ 
					return table.EQUIPTABLE_4835;
				}
		}
	    /// <summary>
	    /// This is the last property of the run. A new entry would follow the same shape: a static
	    /// int with only a getter that returns the member of the same name on table. Because the
	    /// class is partial, that name must not already be declared in any other declaration of
	    /// eEquipTable in namespace Table, or compilation fails.
	    /// </summary>
	    public static int EQUIPTABLE_4836 
		{
			get{ 
					return table.EQUIPTABLE_4836;
				}
		}
    }
   
}
