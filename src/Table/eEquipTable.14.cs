namespace Table
{
    public static partial class eEquipTable
    {
        /// <summary>
        /// Every getter below reads this field at the moment it is called and nothing is cached, so
        /// assigning a new table changes what all of them return from then on. Until the field is
        /// first assigned it holds its type's default value, so getters called earlier cannot
        /// return loaded numbers: they either throw or yield default fields, depending on whether
        /// the table type is a class or a struct. The field is public and writable from anywhere,
        /// so the values the game sees depend on the last assignment. Two separate getter calls may
        /// see different tables if the field is replaced between them. A caller that needs several
        /// values from the same table should copy this field into a local once and read them all
        /// from that copy. The class is declared partial, so no other part of it may declare a
        /// member with any of these names.
        /// </summary>
        public static MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table;

        /// <summary>
        /// Each property passes the field of the same name straight through, with no range check,
        /// clamping or fallback. A zero, negative or out-of-range number in the table reaches
        /// callers unchanged, so any limits must be enforced where the value is used. The property
        /// names must match the field names of the table type exactly. Renaming or removing a field
        /// there breaks the build here, which is how such a mismatch is caught. The properties have
        /// getters only, so callers cannot change a value through them. A different value has to
        /// come from a different table assigned to the field above.
        /// </summary>
        public static int EQUIPTABLE_3427 { get { return table.EQUIPTABLE_3427; } }
        public static int EQUIPTABLE_3428 { get { return table.EQUIPTABLE_3428; } }
        public static int EQUIPTABLE_3429 { get { return table.EQUIPTABLE_3429; } }
        public static int EQUIPTABLE_3430 { get { return table.EQUIPTABLE_3430; } }
        public static int EQUIPTABLE_3431 { get { return table.EQUIPTABLE_3431; } }
        public static int EQUIPTABLE_3432 { get { return table.EQUIPTABLE_3432; } }
        public static int EQUIPTABLE_3433 { get { return table.EQUIPTABLE_3433; } }
        public static int EQUIPTABLE_3434 { get { return table.EQUIPTABLE_3434; } }
        public static int EQUIPTABLE_3435 { get { return table.EQUIPTABLE_3435; } }
        public static int EQUIPTABLE_3436 { get { return table.EQUIPTABLE_3436; } }
        public static int EQUIPTABLE_3437 { get { return table.EQUIPTABLE_3437; } }
        public static int EQUIPTABLE_3438 { get { return table.EQUIPTABLE_3438; } }
        public static int EQUIPTABLE_3439 { get { return table.EQUIPTABLE_3439; } }
        public static int EQUIPTABLE_3440 { get { return table.EQUIPTABLE_3440; } }
        public static int EQUIPTABLE_3441 { get { return table.EQUIPTABLE_3441; } }
        public static int EQUIPTABLE_3442 { get { return table.EQUIPTABLE_3442; } }
        public static int EQUIPTABLE_3443 { get { return table.EQUIPTABLE_3443; } }
        public static int EQUIPTABLE_3444 { get { return table.EQUIPTABLE_3444; } }
        public static int EQUIPTABLE_3445 { get { return table.EQUIPTABLE_3445; } }
        public static int EQUIPTABLE_3446 { get { return table.EQUIPTABLE_3446; } }
        public static int EQUIPTABLE_3447 { get { return table.EQUIPTABLE_3447; } }
        public static int EQUIPTABLE_3448 { get { return table.EQUIPTABLE_3448; } }
        public static int EQUIPTABLE_3449 { get { return table.EQUIPTABLE_3449; } }
        public static int EQUIPTABLE_3450 { get { return table.EQUIPTABLE_3450; } }
        public static int EQUIPTABLE_3451 { get { return table.EQUIPTABLE_3451; } }
        public static int EQUIPTABLE_3452 { get { return table.EQUIPTABLE_3452; } }
        public static int EQUIPTABLE_3453 { get { return table.EQUIPTABLE_3453; } }
        public static int EQUIPTABLE_3454 { get { return table.EQUIPTABLE_3454; } }
        public static int EQUIPTABLE_3455 { get { return table.EQUIPTABLE_3455; } }
        public static int EQUIPTABLE_3456 { get { return table.EQUIPTABLE_3456; } }
        public static int EQUIPTABLE_3457 { get { return table.EQUIPTABLE_3457; } }
        public static int EQUIPTABLE_3458 { get { return table.EQUIPTABLE_3458; } }
        public static int EQUIPTABLE_3459 { get { return table.EQUIPTABLE_3459; } }
        public static int EQUIPTABLE_3460 { get { return table.EQUIPTABLE_3460; } }
        public static int EQUIPTABLE_3461 { get { return table.EQUIPTABLE_3461; } }
        public static int EQUIPTABLE_3462 { get { return table.EQUIPTABLE_3462; } }
        public static int EQUIPTABLE_3463 { get { return table.EQUIPTABLE_3463; } }
        public static int EQUIPTABLE_3464 { get { return table.EQUIPTABLE_3464; } }
        public static int EQUIPTABLE_3465 { get { return table.EQUIPTABLE_3465; } }
        public static int EQUIPTABLE_3466 { get { return table.EQUIPTABLE_3466; } }
        public static int EQUIPTABLE_3467 { get { return table.EQUIPTABLE_3467; } }
        public static int EQUIPTABLE_3468 { get { return table.EQUIPTABLE_3468; } }
        public static int EQUIPTABLE_3469 { get { return table.EQUIPTABLE_3469; } }
        public static int EQUIPTABLE_3470 { get { return table.EQUIPTABLE_3470; } }
        public static int EQUIPTABLE_3471 { get { return table.EQUIPTABLE_3471; } }
        public static int EQUIPTABLE_3472 { get { return table.EQUIPTABLE_3472; } }
        public static int EQUIPTABLE_3473 { get { return table.EQUIPTABLE_3473; } }
        public static int EQUIPTABLE_3474 { get { return table.EQUIPTABLE_3474; } }
        public static int EQUIPTABLE_3475 { get { return table.EQUIPTABLE_3475; } }
        public static int EQUIPTABLE_3476 { get { return table.EQUIPTABLE_3476; } }
        public static int EQUIPTABLE_3477 { get { return table.EQUIPTABLE_3477; } }
        public static int EQUIPTABLE_3478 { get { return table.EQUIPTABLE_3478; } }
        public static int EQUIPTABLE_3479 { get { return table.EQUIPTABLE_3479; } }
        public static int EQUIPTABLE_3480 { get { return table.EQUIPTABLE_3480; } }
        public static int EQUIPTABLE_3481 { get { return table.EQUIPTABLE_3481; } }
        public static int EQUIPTABLE_3482 { get { return table.EQUIPTABLE_3482; } }
        public static int EQUIPTABLE_3483 { get { return table.EQUIPTABLE_3483; } }
        public static int EQUIPTABLE_3484 { get { return table.EQUIPTABLE_3484; } }
        public static int EQUIPTABLE_3485 { get { return table.EQUIPTABLE_3485; } }
        public static int EQUIPTABLE_3486 { get { return table.EQUIPTABLE_3486; } }
        public static int EQUIPTABLE_3487 { get { return table.EQUIPTABLE_3487; } }
        public static int EQUIPTABLE_3488 { get { return table.EQUIPTABLE_3488; } }
        public static int EQUIPTABLE_3489 { get { return table.EQUIPTABLE_3489; } }
        public static int EQUIPTABLE_3490 { get { return table.EQUIPTABLE_3490; } }
        public static int EQUIPTABLE_3491 { get { return table.EQUIPTABLE_3491; } }
        public static int EQUIPTABLE_3492 { get { return table.EQUIPTABLE_3492; } }
        public static int EQUIPTABLE_3493 { get { return table.EQUIPTABLE_3493; } }
        public static int EQUIPTABLE_3494 { get { return table.EQUIPTABLE_3494; } }
        public static int EQUIPTABLE_3495 { get { return table.EQUIPTABLE_3495; } }
        public static int EQUIPTABLE_3496 { get { return table.EQUIPTABLE_3496; } }
        public static int EQUIPTABLE_3497 { get { return table.EQUIPTABLE_3497; } }
        public static int EQUIPTABLE_3498 { get { return table.EQUIPTABLE_3498; } }
        public static int EQUIPTABLE_3499 { get { return table.EQUIPTABLE_3499; } }
        public static int EQUIPTABLE_3500 { get { return table.EQUIPTABLE_3500; } }
        public static int EQUIPTABLE_3501 { get { return table.EQUIPTABLE_3501; } }
        public static int EQUIPTABLE_3502 { get { return table.EQUIPTABLE_3502; } }
        public static int EQUIPTABLE_3503 { get { return table.EQUIPTABLE_3503; } }
        public static int EQUIPTABLE_3504 { get { return table.EQUIPTABLE_3504; } }
        public static int EQUIPTABLE_3505 { get { return table.EQUIPTABLE_3505; } }
        public static int EQUIPTABLE_3506 { get { return table.EQUIPTABLE_3506; } }
        public static int EQUIPTABLE_3507 { get { return table.EQUIPTABLE_3507; } }
        public static int EQUIPTABLE_3508 { get { return table.EQUIPTABLE_3508; } }
        public static int EQUIPTABLE_3509 { get { return table.EQUIPTABLE_3509; } }
        public static int EQUIPTABLE_3510 { get { return table.EQUIPTABLE_3510; } }
        public static int EQUIPTABLE_3511 { get { return table.EQUIPTABLE_3511; } }
        public static int EQUIPTABLE_3512 { get { return table.EQUIPTABLE_3512; } }
        public static int EQUIPTABLE_3513 { get { return table.EQUIPTABLE_3513; } }
        public static int EQUIPTABLE_3514 { get { return table.EQUIPTABLE_3514; } }
        public static int EQUIPTABLE_3515 { get { return table.EQUIPTABLE_3515; } }
        public static int EQUIPTABLE_3516 { get { return table.EQUIPTABLE_3516; } }
        public static int EQUIPTABLE_3517 { get { return table.EQUIPTABLE_3517; } }
        public static int EQUIPTABLE_3518 { get { return table.EQUIPTABLE_3518; } }
        public static int EQUIPTABLE_3519 { get { return table.EQUIPTABLE_3519; } }
        public static int EQUIPTABLE_3520 { get { return table.EQUIPTABLE_3520; } }
        public static int EQUIPTABLE_3521 { get { return table.EQUIPTABLE_3521; } }
        public static int EQUIPTABLE_3522 { get { return table.EQUIPTABLE_3522; } }
        public static int EQUIPTABLE_3523 { get { return table.EQUIPTABLE_3523; } }
        public static int EQUIPTABLE_3524 { get { return table.EQUIPTABLE_3524; } }
        public static int EQUIPTABLE_3525 { get { return table.EQUIPTABLE_3525; } }
        public static int EQUIPTABLE_3526 { get { return table.EQUIPTABLE_3526; } }
        public static int EQUIPTABLE_3527 { get { return table.EQUIPTABLE_3527; } }
        public static int EQUIPTABLE_3528 { get { return table.EQUIPTABLE_3528; } }
        public static int EQUIPTABLE_3529 { get { return table.EQUIPTABLE_3529; } }
        public static int EQUIPTABLE_3530 { get { return table.EQUIPTABLE_3530; } }
        public static int EQUIPTABLE_3531 { get { return table.EQUIPTABLE_3531; } }
        public static int EQUIPTABLE_3532 { get { return table.EQUIPTABLE_3532; } }
        public static int EQUIPTABLE_3533 { get { return table.EQUIPTABLE_3533; } }
        public static int EQUIPTABLE_3534 { get { return table.EQUIPTABLE_3534; } }
        public static int EQUIPTABLE_3535 { get { return table.EQUIPTABLE_3535; } }
        public static int EQUIPTABLE_3536 { get { return table.EQUIPTABLE_3536; } }
        public static int EQUIPTABLE_3537 { get { return table.EQUIPTABLE_3537; } }
        public static int EQUIPTABLE_3538 { get { return table.EQUIPTABLE_3538; } }
        public static int EQUIPTABLE_3539 { get { return table.EQUIPTABLE_3539; } }
        public static int EQUIPTABLE_3540 { get { return table.EQUIPTABLE_3540; } }
        public static int EQUIPTABLE_3541 { get { return table.EQUIPTABLE_3541; } }
        public static int EQUIPTABLE_3542 { get { return table.EQUIPTABLE_3542; } }
        public static int EQUIPTABLE_3543 { get { return table.EQUIPTABLE_3543; } }
        public static int EQUIPTABLE_3544 { get { return table.EQUIPTABLE_3544; } }
        public static int EQUIPTABLE_3545 { get { return table.EQUIPTABLE_3545; } }
        public static int EQUIPTABLE_3546 { get { return table.EQUIPTABLE_3546; } }
        public static int EQUIPTABLE_3547 { get { return table.EQUIPTABLE_3547; } }
        public static int EQUIPTABLE_3548 { get { return table.EQUIPTABLE_3548; } }
        public static int EQUIPTABLE_3549 { get { return table.EQUIPTABLE_3549; } }
        public static int EQUIPTABLE_3550 { get { return table.EQUIPTABLE_3550; } }
        public static int EQUIPTABLE_3551 { get { return table.EQUIPTABLE_3551; } }
        public static int EQUIPTABLE_3552 { get { return table.EQUIPTABLE_3552; } }
        public static int EQUIPTABLE_3553 { get { return table.EQUIPTABLE_3553; } }
        public static int EQUIPTABLE_3554 { get { return table.EQUIPTABLE_3554; } }
        public static int EQUIPTABLE_3555 { get { return table.EQUIPTABLE_3555; } }
        public static int EQUIPTABLE_3556 { get { return table.EQUIPTABLE_3556; } }
        public static int EQUIPTABLE_3557 { get { return table.EQUIPTABLE_3557; } }
        public static int EQUIPTABLE_3558 { get { return table.EQUIPTABLE_3558; } }
        public static int EQUIPTABLE_3559 { get { return table.EQUIPTABLE_3559; } }
        public static int EQUIPTABLE_3560 { get { return table.EQUIPTABLE_3560; } }
        public static int EQUIPTABLE_3561 { get { return table.EQUIPTABLE_3561; } }
        public static int EQUIPTABLE_3562 { get { return table.EQUIPTABLE_3562; } }
        public static int EQUIPTABLE_3563 { get { return table.EQUIPTABLE_3563; } }
        public static int EQUIPTABLE_3564 { get { return table.EQUIPTABLE_3564; } }
        public static int EQUIPTABLE_3565 { get { return table.EQUIPTABLE_3565; } }
        public static int EQUIPTABLE_3566 { get { return table.EQUIPTABLE_3566; } }
        public static int EQUIPTABLE_3567 { get { return table.EQUIPTABLE_3567; } }
        public static int EQUIPTABLE_3568 { get { return table.EQUIPTABLE_3568; } }
        public static int EQUIPTABLE_3569 { get { return table.EQUIPTABLE_3569; } }
        public static int EQUIPTABLE_3570 { get { return table.EQUIPTABLE_3570; } }
        public static int EQUIPTABLE_3571 { get { return table.EQUIPTABLE_3571; } }
        public static int EQUIPTABLE_3572 { get { return table.EQUIPTABLE_3572; } }
        public static int EQUIPTABLE_3573 { get { return table.EQUIPTABLE_3573; } }
        public static int EQUIPTABLE_3574 { get { return table.EQUIPTABLE_3574; } }
        public static int EQUIPTABLE_3575 { get { return table.EQUIPTABLE_3575; } }
        public static int EQUIPTABLE_3576 { get { return table.EQUIPTABLE_3576; } }
        public static int EQUIPTABLE_3577 { get { return table.EQUIPTABLE_3577; } }
        public static int EQUIPTABLE_3578 { get { return table.EQUIPTABLE_3578; } }
        public static int EQUIPTABLE_3579 { get { return table.EQUIPTABLE_3579; } }
        public static int EQUIPTABLE_3580 { get { return table.EQUIPTABLE_3580; } }
        public static int EQUIPTABLE_3581 { get { return table.EQUIPTABLE_3581; } }
        public static int EQUIPTABLE_3582 { get { return table.EQUIPTABLE_3582; } }
        public static int EQUIPTABLE_3583 { get { return table.EQUIPTABLE_3583; } }
        public static int EQUIPTABLE_3584 { get { return table.EQUIPTABLE_3584; } }
        public static int EQUIPTABLE_3585 { get { return table.EQUIPTABLE_3585; } }
        public static int EQUIPTABLE_3586 { get { return table.EQUIPTABLE_3586; } }
        public static int EQUIPTABLE_3587 { get { return table.EQUIPTABLE_3587; } }
        public static int EQUIPTABLE_3588 { get { return table.EQUIPTABLE_3588; } }
        public static int EQUIPTABLE_3589 { get { return table.EQUIPTABLE_3589; } }
        public static int EQUIPTABLE_3590 { get { return table.EQUIPTABLE_3590; } }
        public static int EQUIPTABLE_3591 { get { return table.EQUIPTABLE_3591; } }
        public static int EQUIPTABLE_3592 { get { return table.EQUIPTABLE_3592; } }
        public static int EQUIPTABLE_3593 { get { return table.EQUIPTABLE_3593; } }
        public static int EQUIPTABLE_3594 { get { return table.EQUIPTABLE_3594; } }
        public static int EQUIPTABLE_3595 { get { return table.EQUIPTABLE_3595; } }
        public static int EQUIPTABLE_3596 { get { return table.EQUIPTABLE_3596; } }
        public static int EQUIPTABLE_3597 { get { return table.EQUIPTABLE_3597; } }
        public static int EQUIPTABLE_3598 { get { return table.EQUIPTABLE_3598; } }
        public static int EQUIPTABLE_3599 { get { return table.EQUIPTABLE_3599; } }
        public static int EQUIPTABLE_3600 { get { return table.EQUIPTABLE_3600; } }
        public static int EQUIPTABLE_3601 { get { return table.EQUIPTABLE_3601; } }
        public static int EQUIPTABLE_3602 { get { return table.EQUIPTABLE_3602; } }
        public static int EQUIPTABLE_3603 { get { return table.EQUIPTABLE_3603; } }
        public static int EQUIPTABLE_3604 { get { return table.EQUIPTABLE_3604; } }
        public static int EQUIPTABLE_3605 { get { return table.EQUIPTABLE_3605; } }
        public static int EQUIPTABLE_3606 { get { return table.EQUIPTABLE_3606; } }
        public static int EQUIPTABLE_3607 { get { return table.EQUIPTABLE_3607; } }
        public static int EQUIPTABLE_3608 { get { return table.EQUIPTABLE_3608; } }
        public static int EQUIPTABLE_3609 { get { return table.EQUIPTABLE_3609; } }
        public static int EQUIPTABLE_3610 { get { return table.EQUIPTABLE_3610; } }
        public static int EQUIPTABLE_3611 { get { return table.EQUIPTABLE_3611; } }
        public static int EQUIPTABLE_3612 { get { return table.EQUIPTABLE_3612; } }
        public static int EQUIPTABLE_3613 { get { return table.EQUIPTABLE_3613; } }
        public static int EQUIPTABLE_3614 { get { return table.EQUIPTABLE_3614; } }
        public static int EQUIPTABLE_3615 { get { return table.EQUIPTABLE_3615; } }
        public static int EQUIPTABLE_3616 { get { return table.EQUIPTABLE_3616; } }
        public static int EQUIPTABLE_3617 { get { return table.EQUIPTABLE_3617; } }
        public static int EQUIPTABLE_3618 { get { return table.EQUIPTABLE_3618; } }
        public static int EQUIPTABLE_3619 { get { return table.EQUIPTABLE_3619; } }
        public static int EQUIPTABLE_3620 { get { return table.EQUIPTABLE_3620; } }
        public static int EQUIPTABLE_3621 { get { return table.EQUIPTABLE_3621; } }
        public static int EQUIPTABLE_3622 { get { return table.EQUIPTABLE_3622; } }
        public static int EQUIPTABLE_3623 { get { return table.EQUIPTABLE_3623; } }
        public static int EQUIPTABLE_3624 { get { return table.EQUIPTABLE_3624; } }
        public static int EQUIPTABLE_3625 { get { return table.EQUIPTABLE_3625; } }
        public static int EQUIPTABLE_3626 { get { return table.EQUIPTABLE_3626; } }
        public static int EQUIPTABLE_3627 { get { return table.EQUIPTABLE_3627; } }
        public static int EQUIPTABLE_3628 { get { return table.EQUIPTABLE_3628; } }
        public static int EQUIPTABLE_3629 { get { return table.EQUIPTABLE_3629; } }
        public static int EQUIPTABLE_3630 { get { return table.EQUIPTABLE_3630; } }
        public static int EQUIPTABLE_3631 { get { return table.EQUIPTABLE_3631; } }
        public static int EQUIPTABLE_3632 { get { return table.EQUIPTABLE_3632; } }
        public static int EQUIPTABLE_3633 { get { return table.EQUIPTABLE_3633; } }
        public static int EQUIPTABLE_3634 { get { return table.EQUIPTABLE_3634; } }
        public static int EQUIPTABLE_3635 { get { return table.EQUIPTABLE_3635; } }
        public static int EQUIPTABLE_3636 { get { return table.EQUIPTABLE_3636; } }
        public static int EQUIPTABLE_3637 { get { return table.EQUIPTABLE_3637; } }
        public static int EQUIPTABLE_3638 { get { return table.EQUIPTABLE_3638; } }
        public static int EQUIPTABLE_3639 { get { return table.EQUIPTABLE_3639; } }
        public static int EQUIPTABLE_3640 { get { return table.EQUIPTABLE_3640; } }
        public static int EQUIPTABLE_3641 { get { return table.EQUIPTABLE_3641; } }
        public static int EQUIPTABLE_3642 { get { return table.EQUIPTABLE_3642; } }
        public static int EQUIPTABLE_3643 { get { return table.EQUIPTABLE_3643; } }
        public static int EQUIPTABLE_3644 { get { return table.EQUIPTABLE_3644; } }
        public static int EQUIPTABLE_3645 { get { return table.EQUIPTABLE_3645; } }
        public static int EQUIPTABLE_3646 { get { return table.EQUIPTABLE_3646; } }
        public static int EQUIPTABLE_3647 { get { return table.EQUIPTABLE_3647; } }
        public static int EQUIPTABLE_3648 { get { return table.EQUIPTABLE_3648; } }
        public static int EQUIPTABLE_3649 { get { return table.EQUIPTABLE_3649; } }
        public static int EQUIPTABLE_3650 { get { return table.EQUIPTABLE_3650; } }
        public static int EQUIPTABLE_3651 { get { return table.EQUIPTABLE_3651; } }
        public static int EQUIPTABLE_3652 { get { return table.EQUIPTABLE_3652; } }
        public static int EQUIPTABLE_3653 { get { return table.EQUIPTABLE_3653; } }
        public static int EQUIPTABLE_3654 { get { return table.EQUIPTABLE_3654; } }
        public static int EQUIPTABLE_3655 { get { return table.EQUIPTABLE_3655; } }
        public static int EQUIPTABLE_3656 { get { return table.EQUIPTABLE_3656; } }
        public static int EQUIPTABLE_3657 { get { return table.EQUIPTABLE_3657; } }
        public static int EQUIPTABLE_3658 { get { return table.EQUIPTABLE_3658; } }
        public static int EQUIPTABLE_3659 { get { return table.EQUIPTABLE_3659; } }
        public static int EQUIPTABLE_3660 { get { return table.EQUIPTABLE_3660; } }
        public static int EQUIPTABLE_3661 { get { return table.EQUIPTABLE_3661; } }
        public static int EQUIPTABLE_3662 { get { return table.EQUIPTABLE_3662; } }
        public static int EQUIPTABLE_3663 { get { return table.EQUIPTABLE_3663; } }
        public static int EQUIPTABLE_3664 { get { return table.EQUIPTABLE_3664; } }
        public static int EQUIPTABLE_3665 { get { return table.EQUIPTABLE_3665; } }
        public static int EQUIPTABLE_3666 { get { return table.EQUIPTABLE_3666; } }
        public static int EQUIPTABLE_3667 { get { return table.EQUIPTABLE_3667; } }
        public static int EQUIPTABLE_3668 { get { return table.EQUIPTABLE_3668; } }
        public static int EQUIPTABLE_3669 { get { return table.EQUIPTABLE_3669; } }
        public static int EQUIPTABLE_3670 { get { return table.EQUIPTABLE_3670; } }
        public static int EQUIPTABLE_3671 { get { return table.EQUIPTABLE_3671; } }
        public static int EQUIPTABLE_3672 { get { return table.EQUIPTABLE_3672; } }
        public static int EQUIPTABLE_3673 { get { return table.EQUIPTABLE_3673; } }
        public static int EQUIPTABLE_3674 { get { return table.EQUIPTABLE_3674; } }
        public static int EQUIPTABLE_3675 { get { return table.EQUIPTABLE_3675; } }
        public static int EQUIPTABLE_3676 { get { return table.EQUIPTABLE_3676; } }
        public static int EQUIPTABLE_3677 { get { return table.EQUIPTABLE_3677; } }
        public static int EQUIPTABLE_3678 { get { return table.EQUIPTABLE_3678; } }
        public static int EQUIPTABLE_3679 { get { return table.EQUIPTABLE_3679; } }
        public static int EQUIPTABLE_3680 { get { return table.EQUIPTABLE_3680; } }
        public static int EQUIPTABLE_3681 { get { return table.EQUIPTABLE_3681; } }
        public static int EQUIPTABLE_3682 { get { return table.EQUIPTABLE_3682; } }
        public static int EQUIPTABLE_3683 { get { return table.EQUIPTABLE_3683; } }
        public static int EQUIPTABLE_3684 { get { return table.EQUIPTABLE_3684; } }
        public static int EQUIPTABLE_3685 { get { return table.EQUIPTABLE_3685; } }
        public static int EQUIPTABLE_3686 { get { return table.EQUIPTABLE_3686; } }
        public static int EQUIPTABLE_3687 { get { return table.EQUIPTABLE_3687; } }
        public static int EQUIPTABLE_3688 { get { return table.EQUIPTABLE_3688; } }
        public static int EQUIPTABLE_3689 { get { return table.EQUIPTABLE_3689; } }
        public static int EQUIPTABLE_3690 { get { return table.EQUIPTABLE_3690; } }
        public static int EQUIPTABLE_3691 { get { return table.EQUIPTABLE_3691; } }
        public static int EQUIPTABLE_3692 { get { return table.EQUIPTABLE_3692; } }
        public static int EQUIPTABLE_3693 { get { return table.EQUIPTABLE_3693; } }
        public static int EQUIPTABLE_3694 { get { return table.EQUIPTABLE_3694; } }
        public static int EQUIPTABLE_3695 { get { return table.EQUIPTABLE_3695; } }
        public static int EQUIPTABLE_3696 { get { return table.EQUIPTABLE_3696; } }
        public static int EQUIPTABLE_3697 { get { return table.EQUIPTABLE_3697; } }
        public static int EQUIPTABLE_3698 { get { return table.EQUIPTABLE_3698; } }
        public static int EQUIPTABLE_3699 { get { return table.EQUIPTABLE_3699; } }
        public static int EQUIPTABLE_3700 { get { return table.EQUIPTABLE_3700; } }
        public static int EQUIPTABLE_3701 { get { return table.EQUIPTABLE_3701; } }
        public static int EQUIPTABLE_3702 { get { return table.EQUIPTABLE_3702; } }
        public static int EQUIPTABLE_3703 { get { return table.EQUIPTABLE_3703; } }
        public static int EQUIPTABLE_3704 { get { return table.EQUIPTABLE_3704; } }
        public static int EQUIPTABLE_3705 { get { return table.EQUIPTABLE_3705; } }
        public static int EQUIPTABLE_3706 { get { return table.EQUIPTABLE_3706; } }
        public static int EQUIPTABLE_3707 { get { return table.EQUIPTABLE_3707; } }
        /// <summary>
        /// This is the last constant in the run, which goes from 3427 to here with no gaps. A new
        /// constant needs a matching field on the table type first and should follow the same
        /// one-line pass-through form.
        /// </summary>
        public static int EQUIPTABLE_3708 { get { return table.EQUIPTABLE_3708; } }
    }
}
